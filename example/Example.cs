/*
 * Runs the ball's scripts from console input, with each line counting as one frame. A line's words
 * move the mouse, hold keys or report a collision, and then FixedUpdate and Update run and the
 * body's forward velocity and the object's scale are printed. The loop ends with the input or once
 * Application.isPlaying is cleared.
 */
using System.Reflection;
using UnityEngine;

public class Example
{
    public static void Main()
    {
        var ball = new GameObject("Ball");
        var body = ball.AddComponent<Rigidbody>();
        ball.AddComponent<AddForce>().z = 10;
        ball.AddComponent<SwipeOnMouse.Swipe>();
        var fx = ball.AddComponent<StartFX>();
        var field = BindingFlags.Instance | BindingFlags.NonPublic;
        typeof(StartFX).GetField("Prefab", field).SetValue(fx, ball);
        typeof(StartFX).GetField("PrefabFX", field).SetValue(fx, new GameObject("FX"));
        ball.SendMessage("Awake");
        ball.SendMessage("Start");
        while (Application.isPlaying && Console.ReadLine() is string line)
        {
            (Input.heldBefore, Input.held) = (Input.held, new());
            foreach (var word in line.Split(' ', StringSplitOptions.RemoveEmptyEntries))
            {
                var xy = word.Split(',');
                if (xy.Length == 2)
                    Input.mousePosition = new(float.Parse(xy[0]), float.Parse(xy[1]), 0);
                else if (Enum.TryParse(word, out KeyCode key))
                    Input.held.Add(key);
                else
                    ball.SendMessage("OnCollisionEnter", new Collision { gameObject = new(word) });
            }
            ball.SendMessage("FixedUpdate");
            ball.SendMessage("Update");
            Console.WriteLine($"velocity {body.velocity.z}, scale {ball.transform.localScale.x}");
        }
    }
}
