using UnityEngine;

public class SwipeOnMouse : MonoBehaviour
{
    /// <summary>
    /// Nested component; it only runs if Swipe itself is attached to an object.
    /// </summary>
    public class Swipe : MonoBehaviour
    {
        private Vector2 firstPressPos;
        private Vector2 currentSwipe;

        void Update()
        {
            //universal input
            if (Input.GetMouseButtonDown ( 0 ))
            {

                firstPressPos = Input.mousePosition;
            }
         
             if (Input.GetMouseButtonUp ( 0 ))
            {

                // Screen-space pixels from press to release; pressing at (100, 50) and releasing
                // at (400, 50) gives (300, 0), normalized (1, 0).
                currentSwipe = (Vector2)Input.mousePosition - firstPressPos;
               Debug.Log ($"{ currentSwipe }, { currentSwipe.normalized }");
            }
        }
    }


    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
