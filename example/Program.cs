// The host's part for one scene: builds it, reads one frame of input a line, steps the frame and
// prints what the scripts did. Arguments: the device's language, then optionally a test language.
using System;
using System.Globalization;
using UnityEngine;
using UnityEngine.UI;

// Invariant culture, so numbers such as 0.5 parse the same under any system locale.
float F(string s) => float.Parse(s, CultureInfo.InvariantCulture);

// Enum.Parse is case-sensitive and throws on a name that is not a SystemLanguage member; with no
// arguments the language stays Unknown.
Application.systemLanguage = args.Length > 0 ? Enum.Parse<SystemLanguage>(args[0]) : SystemLanguage.Unknown;
if (args.Length > 1)
{
    localizingMain.testLanguage_b = true;
    localizingMain.testLanguage = args[1];
}

GameObject cam = new GameObject("Main Camera") { tag = "MainCamera" };
cam.AddComponent<Camera>();
cam.AddComponent<Vision>();
cam.AddComponent<PlayerShoot>();
cam.AddComponent<initCamera>();
GameObject zombie = new GameObject("Zombie") { tag = "Zombie" };
zombie.AddComponent<ZombieMove>();
zombie.transform.position = new Vector3(0, 0, 10);
new GameObject("Tree").transform.position = new Vector3(3, 0, 10);
helicopter heli = new GameObject("Helicopter").AddComponent<helicopter>();
heli.x_r = 0;
heli.y_r = 90;
GameObject icon = new GameObject("Loading icon");
icon.AddComponent<RectTransform>();
icon.AddComponent<loadingicon>();
Text hero = new GameObject("Change hero").AddComponent<Text>();
hero.gameObject.AddComponent<localizingChangehero>();
Text score = new GameObject("High score").AddComponent<Text>();
score.gameObject.AddComponent<localizingGachaname>();
GameObject ad = new GameObject("Ad button");
ad.AddComponent<adReady>();

string line;
for (int frame = 1; (line = Console.ReadLine()) != null; frame++)
{
    // A line is "h v" or "h v down|up button x y", e.g. "0 0 up 0 556 300"; any word other than
    // down counts as a release, and a line with fewer than two words, or fewer than six once an
    // event is given, throws.
    string[] w = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
    Input.axes["Horizontal"] = F(w[0]);
    Input.axes["Vertical"] = F(w[1]);
    if (w.Length > 2)
    {
        Input.mousePosition = new Vector3(F(w[4]), F(w[5]), 0);
        if (w[2] == "down") Input.buttonDown = int.Parse(w[3]);
        else Input.buttonUp = int.Parse(w[3]);
    }
    Engine.Step(1 / 60f);
    // Printed once, after the first step has given every script its Start.
    if (frame == 1)
        Console.WriteLine($"change hero: \"{hero.text}\" size {hero.fontSize}; high score: \"{score.text}\" size {score.fontSize}; ad button active: {ad.activeSelf}");
    Console.WriteLine($"frame {frame}: camera {cam.transform.position} {cam.transform.rotation.eulerAngles}, helicopter {heli.transform.rotation.eulerAngles}, icon {icon.transform.rotation.eulerAngles}");
}
