/*
 * Moves and turns this object each frame from the vertical and horizontal axes, with mouse input
 * on top: a right press steps it back once, and a left release either turns it by the horizontal
 * swipe or nudges it forward. The left press stores the start point that the release measures
 * from.
 */
using UnityEngine;

public class Vision : MonoBehaviour
{
    public float dir1;
    public float dir2;
    public float speed = 10.0f;
    public float speed_click = 7.0f;

    public float arcSpeed = 3f;
    public float arcSpeedMouse = 30f;

    Vector2 firstPressPos;
    Vector2 currentSwipe;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        dir2 = Input.GetAxis("Vertical");
        transform.Translate(Vector3.forward * dir2 * speed * Time.deltaTime);

        dir1 = Input.GetAxis("Horizontal");
        // The turn is applied per frame and not scaled by deltaTime, so the turn rate follows the
        // frame rate.
        transform.rotation *= Quaternion.AngleAxis(dir1 * arcSpeed, Vector3.up);
        
        if(Input.GetMouseButtonDown(0))
        {
            firstPressPos = new Vector2(Input.mousePosition.x, Input.mousePosition.y);
        }
        else if (Input.GetMouseButtonDown(1))
        {
            dir2 = -1;
            transform.Translate(Vector3.forward * dir2 * speed * Time.deltaTime);
        }

        if (Input.GetMouseButtonUp(0)) {
            currentSwipe = new Vector2(Input.mousePosition.x, Input.mousePosition.y) - firstPressPos;
            Debug.Log(currentSwipe + ", " + currentSwipe.normalized);

            if (currentSwipe.x < -10) {
                dir1 = 1;
                // Example: a swipe of -50 pixels gives -5 degrees. Because dir1 is 1 in both
                // branches, the sign of the swipe sets the turn direction.
                arcSpeedMouse = currentSwipe.x / 10;
                transform.rotation *= Quaternion.AngleAxis(dir1 * arcSpeedMouse, Vector3.up);
            }
            else if(currentSwipe.x > 10) {
                dir1 = 1;
                arcSpeedMouse = currentSwipe.x / 10;
                transform.rotation *= Quaternion.AngleAxis(dir1 * arcSpeedMouse, Vector3.up);
            }
            else {
                dir2 = 1;
                Debug.Log("Foward," + dir2 * speed * Time.deltaTime);
                // Swipes within 10 pixels either way count as a tap. The step is speed times
                // speed_click times deltaTime.
                transform.Translate(Vector3.forward * speed_click * (dir2 * speed * Time.deltaTime));
            }
        }
        currentSwipe.x = 0;
    }
}
