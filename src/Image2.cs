/*
 * Moves the Xy marker to the world point where this object's collider is pressed and plays its
 * animation. The first press enables the Animator, and every later press fires its "xxx" trigger.
 */
using UnityEngine;
using UnityEngine.UI;

public class Image2 : MonoBehaviour
{
    public Camera thisCamera;
    Vector2 ClickPos;
    public GameObject Xy;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    private void OnMouseDown()
    {
        ClickPos = thisCamera.ScreenToWorldPoint(Input.mousePosition);
        Xy.GetComponent<RectTransform>().position = ClickPos;
        if(Input.GetMouseButtonDown(0))
        {

            SetTarget();
        }
        


    }
    private void SetTarget()
    {
        // Enabling the Animator starts its default state, so only presses after that one need the
        // trigger.
        if(Xy.GetComponent<Animator>().enabled == false)
        Xy.GetComponent<Animator>().enabled = true;
        else
        Xy.GetComponent<Animator>().SetTrigger("xxx");

    }
}
