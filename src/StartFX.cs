/*
 * Flags a hit with an object named "Anchor" in OnCollisionEnter; the next Update spawns a timed
 * effect, hides this object at zero scale and moves it to Prefab's starting position, and Space
 * later restores its scale.
 */
using UnityEngine;

public class StartFX : MonoBehaviour
{
    [SerializeField]
    private GameObject  PrefabFX, Prefab, AnchorColl;
    private Collider Coll;
    private Vector3 startPos;
    Rigidbody _rigidbody;
    public bool b;


    void Start()
    {
        _rigidbody = GetComponent<Rigidbody>();
        // Taken once from Prefab, not from this object.
        startPos = Prefab.transform.position;
    }
    private void OnCollisionEnter(Collision collision)
    {
        if (collision.gameObject.name == "Anchor")
        {
            b = true;
        }
    }
    // Update is called once per frame
    void Update()
    {
        var pos = Prefab.transform.position;
      
        if (Input.GetKeyUp(KeyCode.Space))
        {
            transform.localScale = new Vector3(1, 1, 1);
            transform.position = startPos;
            _rigidbody.Sleep();
        }
        if (b)
        {
            // The effect appears at Prefab's position read this frame and is destroyed 1.5 seconds
            // later.
            Destroy(Instantiate(PrefabFX, pos, Quaternion.identity), 1.5f);
            // Clearing the flag makes each hit spawn one effect.
            b = false;
            transform.localScale = new Vector3(0, 0, 0);
            transform.position = startPos;
        }
    }
    void FixedUpdate()
    {
       
    }
}
