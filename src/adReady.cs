/*
 * Deactivates its GameObject in Awake when Advertisement.isReady() reports false, leaving it
 * active otherwise.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class adReady : MonoBehaviour
{
    void Awake()
    {
        if(Advertisement.isReady()==true)
        {
        }else{
            gameObject.SetActive(false);
        }
    }

    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
    }
}
