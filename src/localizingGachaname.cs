using UnityEngine;
using UnityEngine.UI;

public class localizingGachaname : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        Debug.Log(Application.systemLanguage);
        // Only Korean is translated, and the test language setting is ignored here.
        if(Application.systemLanguage.Equals(SystemLanguage.Korean)==true)
        {
            gameObject.GetComponent<Text>().text = "당신의 점수";
       }else
        {   
            gameObject.GetComponent<Text>().text = "High Score";
        }
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
