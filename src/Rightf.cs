/*
 * Each frame, on a left-button release, tests the pointer against 2D colliders with a ray of zero
 * length. It then checks whether the hit object's name contains "Right".
 */
using UnityEngine;
using UnityEngine.UI;

public class Rightf : MonoBehaviour
{

    // Start is called before the first frame update
    void Start()
    {
       

    }

    // Update is called once per frame
    void Update()
    {
        RightMethod();


    }
    void RightMethod()
    {
        if (Input.GetMouseButtonUp(0))
        {
            // The z of 10 sets the camera distance for the conversion to world space.
            Vector3 touchPos = new Vector3(Input.mousePosition.x, Input.mousePosition.y, 10);

            Vector2 worldPoint = Camera.main.ScreenToWorldPoint(touchPos);

            RaycastHit2D hit = Physics2D.Raycast(worldPoint, Vector2.zero);


            if (hit.collider != null)
            {

                GameObject clickObj = hit.collider.gameObject;


                if (clickObj.name.Contains("Right"))
                {


                
                }

            }


            
        }




    }
}
