using UnityEngine;

public class loadingicon : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Turns a fixed 3 degrees each frame, so speed follows frame rate, e.g. 180 degrees per
        // second at 60 fps.
        GetComponent<RectTransform>().Rotate(0,0,-3);
    }

}
