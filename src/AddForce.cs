using UnityEngine;

public class AddForce : MonoBehaviour
{
    SwipeOnMouse swipe;
    public float x, y, z;
    Rigidbody _rigidbody;
    private void Awake()
    {
        _rigidbody = GetComponent<Rigidbody>();
    }

    // Start is called before the first frame update
    void Start()
    {
       
    }

    // Update is called once per frame
    void Update()
    {
        if(Input.GetKeyUp(KeyCode.Escape))
        {
            Application.Quit();
        }
    }

    /// <summary>
    /// Force is added every physics step while a key is held, so the push scales with the fixed
    /// timestep rate.
    /// </summary>
    void FixedUpdate()
    {
        if (Input.GetKey(KeyCode.DownArrow))
        {
            // Down applies the same force with z negated, so with x = 0, y = 0, z = 10 it pushes
            // (0, 0, -10); both keys held cancel out.
            _rigidbody.AddForce( x,  y,  z * -1);
        }
        if (Input.GetKey(KeyCode.UpArrow))
        {
            _rigidbody.AddForce( x,  y,  z);
        }
    }
}
