// Stand-in for the Unity engine: only what the scripts and the start use. No scene, physics or drawing.
using System.Reflection;

namespace UnityEngine;

public enum KeyCode { Space, Escape, UpArrow, DownArrow, Mouse0 }

public class SerializeField : Attribute { }

public class Collider : MonoBehaviour { }

public class Collision
{
    public GameObject gameObject;
}

public struct Quaternion
{
    public static Quaternion identity;
}

public class Transform
{
    public Vector3 position, localScale = new(1, 1, 1);
}

public record struct Vector3(float x, float y, float z);

public record struct Vector2(float x, float y)
{
    /// <summary>
    /// A zero vector gives NaN here, while Unity's normalized returns a zero vector.
    /// </summary>
    public Vector2 normalized
    {
        get
        {
            var length = MathF.Sqrt(x * x + y * y);
            return new(x / length, y / length);
        }
    }
    public static Vector2 operator -(Vector2 a, Vector2 b) => new(a.x - b.x, a.y - b.y);
    public static implicit operator Vector2(Vector3 v) => new(v.x, v.y);
    public override string ToString() => $"({x}, {y})";
}

public static class Debug
{
    public static void Log(object message) => Console.WriteLine(message);
}

public static class Application
{
    public static bool isPlaying = true;
    public static void Quit() => isPlaying = false;
}

public static class Input
{
    public static HashSet<KeyCode> held = new(), heldBefore = new();
    public static Vector3 mousePosition;
    public static bool GetKey(KeyCode key) => held.Contains(key);
    public static bool GetKeyUp(KeyCode key) => heldBefore.Contains(key) && !held.Contains(key);
    public static bool GetMouseButtonDown(int button) => GetKey(KeyCode.Mouse0 + button) && !heldBefore.Contains(KeyCode.Mouse0 + button);
    public static bool GetMouseButtonUp(int button) => GetKeyUp(KeyCode.Mouse0 + button);
}

public class MonoBehaviour
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.components.OfType<T>().FirstOrDefault();

    /// <summary>
    /// Unlike Unity, which copies the original with its components, this stub makes an empty object
    /// named after it and only logs where it appears.
    /// </summary>
    public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
    {
        var clone = new GameObject(original.name + "(Clone)");
        clone.transform.position = position;
        Debug.Log($"{clone.name} appears at {position}");
        return clone;
    }

    /// <summary>
    /// This only logs, whereas Unity removes the object after t seconds.
    /// </summary>
    public static void Destroy(GameObject obj, float t) => Debug.Log($"{obj.name} destroyed after {t} s");
}

public class Rigidbody : MonoBehaviour
{
    public Vector3 velocity;
    public void AddForce(float x, float y, float z) => velocity = new(velocity.x + x / 50, velocity.y + y / 50, velocity.z + z / 50);
    public void Sleep() => velocity = default;
}

public class GameObject
{
    public string name;
    public Transform transform = new();
    public List<MonoBehaviour> components = new();

    public GameObject(string name) => this.name = name;

    public T AddComponent<T>() where T : MonoBehaviour, new()
    {
        var component = new T { gameObject = this };
        components.Add(component);
        return component;
    }

    public void SendMessage(string methodName, params object[] arguments)
    {
        foreach (var component in components)
        {
            component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, arguments);
        }
    }
}
