/*
 * Turns a left-mouse release into an unlimited-range raycast from the main camera through the
 * cursor, then sorts the first hit by its Zombie tag.
 */
using UnityEngine;
using System;

public class PlayerShoot : MonoBehaviour
{
    public Camera shootCam;
    GameObject particleShot;

    // Start is called before the first frame update
    void Start()
    {
        // Start replaces any camera assigned in the Inspector with the main camera.
        shootCam = Camera.main.GetComponent<Camera>();
    }

    private void rayCasting(Ray ray) {
        RaycastHit hit;
        if (Physics.Raycast(ray, out hit, Mathf.Infinity)) {
            if (hit.transform.tag.Equals("Zombie")) {
                ZombieMove zombie = hit.transform.GetComponent<ZombieMove>();
                if (null != zombie) {
                }
            }
            else {
                // Reached for any hit not tagged Zombie; a ray that hits nothing logs nothing.
                Debug.Log("Paticle effect");
            }
        }
    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetMouseButtonUp(0)) {
            Ray ray = shootCam.ScreenPointToRay(Input.mousePosition);
            rayCasting(ray);
        }
        
    }
}
