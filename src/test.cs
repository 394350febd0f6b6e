/*
 * Once at start, scales klor's x position by this rect's width divided by 720 and pins its y at
 * -153. Example: a width of 1440 and an x of 50 give an x of 100.
 */
using UnityEngine;

public class Test : MonoBehaviour
{
    public GameObject klor,mainMenun;
    float havasar;
    public float tiv = 100;
    public float tokos = 5;
    float width, height;
    // Start is called before the first frame update
    void Start()
    {
        width = gameObject.GetComponent<RectTransform>().rect.width * 100 / 720;
        width = klor.GetComponent<RectTransform>().localPosition.x / 100 * width;
        
        klor.GetComponent<RectTransform>().localPosition = new Vector2(width, -153);
    }

    // Update is called once per frame
    void Update()
    {
        Debug.Log(gameObject.GetComponent<RectTransform>().rect.width);
        
    }
}
