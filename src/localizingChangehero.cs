/*
 * Sets this GameObject's Text component to a localized prompt in Start, choosing both string and
 * font size from the device's system language. Eight languages have their own text, and any other
 * language falls back to English. When localizingMain.testLanguage_b is true, a second pass picks
 * again by the string localizingMain.testLanguage and overwrites the first result, so the test
 * language wins over the system language. Nothing runs after Start, so a later language change
 * does not update the label.
 */
using UnityEngine;
using UnityEngine.UI;

public class localizingChangehero : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // Logs the detected language so it can be compared with the branch taken below.
        Debug.Log(Application.systemLanguage);
        // Branches are checked in order, and the first matching language sets both font size and
        // text.
        if(Application.systemLanguage.Equals(SystemLanguage.Korean)==true)
        {
            // Korean, Chinese, Japanese and the English fallback use size 90, while French,
            // Spanish, Russian, Indonesian and Portuguese use 80.
            gameObject.GetComponent<Text>().fontSize = 90;
            gameObject.GetComponent<Text>().text = "새로운 영웅으로 도전 ?";
       }else if(Application.systemLanguage.Equals(SystemLanguage.ChineseSimplified)==true)
        {
            gameObject.GetComponent<Text>().fontSize = 90;
            gameObject.GetComponent<Text>().text = "更改为一个新的角色？";
        }else if(Application.systemLanguage.Equals(SystemLanguage.Japanese)==true)
        {
            gameObject.GetComponent<Text>().fontSize = 90;
            gameObject.GetComponent<Text>().text = "キャラクターの変更 ?";
        }else if(Application.systemLanguage.Equals(SystemLanguage.French)==true)
        {
            gameObject.GetComponent<Text>().fontSize = 80;
            gameObject.GetComponent<Text>().text = "Changer votre caractère?";
        }else if(Application.systemLanguage.Equals(SystemLanguage.Spanish)==true)
        {
            gameObject.GetComponent<Text>().fontSize = 80;
            gameObject.GetComponent<Text>().text = "Cambia tu personaje?";
        }else if(Application.systemLanguage.Equals(SystemLanguage.Russian)==true)
        {
            gameObject.GetComponent<Text>().fontSize = 80;
            // The \n splits the prompt over two lines in the Text.
            gameObject.GetComponent<Text>().text = "играть другим \nперсонажим";
        }
        else if(Application.systemLanguage.Equals(SystemLanguage.Indonesian)==true)
        {
            gameObject.GetComponent<Text>().fontSize = 80;
            gameObject.GetComponent<Text>().text = "Bermain dengan \nkarakter lain?";
        }else if(Application.systemLanguage.Equals(SystemLanguage.Portuguese)==true)
        {
            gameObject.GetComponent<Text>().fontSize = 80;
            gameObject.GetComponent<Text>().text = "Jogar com outro \npersonagem?";
        }
        else
        {   
            // Reached by any system language not listed above, English included.
            gameObject.GetComponent<Text>().fontSize = 90;
            gameObject.GetComponent<Text>().text = "Change your hero?";

        }   

        // testLanguage_b is read once, here; if it is false, the system-language result above
        // stays.
        if(localizingMain.testLanguage_b==true)
        {
        // Matches by name strings such as "Korean" rather than by SystemLanguage values, so the
        // names must match these spellings exactly.
        if(localizingMain.testLanguage.Equals("Korean")==true)
        {
            gameObject.GetComponent<Text>().fontSize = 90;
            gameObject.GetComponent<Text>().text = "새로운 영웅으로 도전?";
       }else if(localizingMain.testLanguage.Equals("ChineseSimplified")==true)
        {
            gameObject.GetComponent<Text>().fontSize = 90;
            gameObject.GetComponent<Text>().text = "更改为一个新的角色？";
        }else if(localizingMain.testLanguage.Equals("Japanese")==true)
        {
            gameObject.GetComponent<Text>().fontSize = 90;
            gameObject.GetComponent<Text>().text = "キャラクターの変更 ?";
        }else if(localizingMain.testLanguage.Equals("French")==true)
        {
            gameObject.GetComponent<Text>().fontSize = 80;
            gameObject.GetComponent<Text>().text = "Changer votre caractère?";
        }else if(localizingMain.testLanguage.Equals("Spanish")==true)
        {
            gameObject.GetComponent<Text>().fontSize = 80;
            gameObject.GetComponent<Text>().text = "Cambia tu personaje?";
        }else if(localizingMain.testLanguage.Equals("Russian")==true)
        {
            gameObject.GetComponent<Text>().fontSize = 80;
            gameObject.GetComponent<Text>().text = "играть другим \nперсонажим";
        }
        else if(localizingMain.testLanguage.Equals("Indonesian")==true)
        {
            gameObject.GetComponent<Text>().fontSize = 80;
            gameObject.GetComponent<Text>().text = "Bermain dengan \nkarakter lain?";
        }else if(localizingMain.testLanguage.Equals("Portuguese")==true)
        {
            gameObject.GetComponent<Text>().fontSize = 80;
            gameObject.GetComponent<Text>().text = "Jogar com outro \npersonagem?";
        }
        else
        {   
            // An unlisted test language name lands here and replaces even a matched
            // system-language text with English.
            gameObject.GetComponent<Text>().fontSize = 90;
            gameObject.GetComponent<Text>().text = "Change your hero?";
        }
        }
    }
    // Update is called once per frame
    void Update()
    {
        
    }
}
