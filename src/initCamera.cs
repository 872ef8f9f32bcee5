using UnityEngine;

/// <summary>
/// Start and Update are both empty, so attaching this has no effect.
/// </summary>
public class initCamera : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
    }

}
