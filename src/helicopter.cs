using UnityEngine;

public class helicopter : MonoBehaviour
{
    public float x_r;
    public float y_r;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {

        // x_r and y_r are degrees per second; scaling by deltaTime keeps the spin rate independent
        // of frame rate.
        transform.Rotate(x_r * Time.deltaTime, y_r * Time.deltaTime, 0);

    }

}
