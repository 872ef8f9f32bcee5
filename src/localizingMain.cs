using UnityEngine;

public class localizingMain : MonoBehaviour
{
    // When testLanguage_b is on, localizingChangehero uses testLanguage (a SystemLanguage name)
    // instead of the device's language.
    public static bool testLanguage_b = false;
    public static string testLanguage = "";
}
