using System;
using System.IO;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;
using Xunit;

// One class, so the tests run one at a time on the engine stand-in's static scene.
public class ScriptTests
{
    const float dt = 1 / 60f;

    public ScriptTests()
    {
        Engine.Reset();
        localizingMain.testLanguage_b = false;
        localizingMain.testLanguage = "";
    }

    static void Mouse(int button, bool down, float x, float y)
    {
        Input.mousePosition = new Vector3(x, y, 0);
        if (down) Input.buttonDown = button;
        else Input.buttonUp = button;
        Engine.Step(dt);
    }

    /// <summary>
    /// The language is set before T is added, so it is in place whether the script reads it in
    /// Awake or Start.
    /// </summary>
    static Text Label<T>(SystemLanguage language) where T : MonoBehaviour, new()
    {
        Application.systemLanguage = language;
        Text text = new GameObject("label").AddComponent<Text>();
        text.gameObject.AddComponent<T>();
        Engine.Step(dt);
        return text;
    }

    [Fact]
    public void VisionWalksAndTurnsByKeys()
    {
        Transform view = new GameObject("view").AddComponent<Vision>().transform;
        Input.axes["Vertical"] = 1;
        Engine.Step(dt);
        // Expects forward speed 10 a second: one frame at Vertical 1 gives 10 * (1/60), about
        // 0.1667.
        Assert.Equal(10 * dt, view.position.z, 4);
        Input.axes["Vertical"] = 0;
        Input.axes["Horizontal"] = 1;
        Engine.Step(dt);
        // One frame at Horizontal 1 expects a 3 degree turn, i.e. 180 degrees a second at dt =
        // 1/60.
        Assert.Equal(3, view.rotation.eulerAngles.y, 3);
    }

    [Fact]
    public void VisionStepsAndTurnsByMouse()
    {
        Transform view = new GameObject("view").AddComponent<Vision>().transform;
        Mouse(0, true, 400, 300);
        Mouse(0, false, 405, 300);
        // A left click that moves 5 pixels expects seven frames' worth of forward motion at 10 a
        // second, about 1.1667.
        Assert.Equal(7 * 10 * dt, view.position.z, 4);
        Mouse(1, true, 400, 300);
        Assert.Equal(6 * 10 * dt, view.position.z, 4);
        Mouse(0, true, 400, 300);
        Mouse(0, false, 340, 300);
        Assert.Equal(-6, view.rotation.eulerAngles.y, 3);
        Mouse(0, true, 400, 300);
        Mouse(0, false, 430, 300);
        Assert.Equal(-3, view.rotation.eulerAngles.y, 3);
        // The right-button frame took one frame's worth back, and the two drags are expected to
        // leave position alone.
        Assert.Equal(6 * 10 * dt, view.position.z, 3);
    }

    [Fact]
    public void PlayerShootHitsWhatIsClicked()
    {
        GameObject cam = new GameObject("camera") { tag = "MainCamera" };
        cam.AddComponent<Camera>();
        cam.AddComponent<PlayerShoot>();
        GameObject zombie = new GameObject("zombie") { tag = "Zombie" };
        zombie.AddComponent<ZombieMove>();
        zombie.transform.position = new Vector3(0, 0, 10);
        new GameObject("tree").transform.position = new Vector3(3, 0, 10);
        StringWriter log = new StringWriter();
        Console.SetOut(log);
        // x 556 gives a ray direction of (0.39 * tan 30° * 4/3, 0, 1), about (0.30, 0, 1), which
        // reaches x = 3.0 at z = 10 and so hits the tree, while the zombie at x = 0 is missed.
        Mouse(0, false, 556, 300);
        Assert.Contains("Paticle effect", log.ToString());
        log.GetStringBuilder().Clear();
        Mouse(0, false, 400, 300);
        // The centre click runs straight along z onto the zombie, and y 590 aims about 29 degrees
        // up, over both objects; neither is expected to log the effect.
        Mouse(0, false, 400, 590);
        Assert.DoesNotContain("Paticle effect", log.ToString());
    }

    [Fact]
    public void AdButtonIsHiddenWhenNoAdIsReady()
    {
        GameObject button = new GameObject("ad");
        button.AddComponent<adReady>();
        // adReady is expected to hide its object at once when Advertisement.isReady is false.
        Assert.False(button.activeSelf);
        Advertisement.ready = true;
        button = new GameObject("ad");
        button.AddComponent<adReady>();
        Assert.True(button.activeSelf);
    }

    [Fact]
    public void HelicopterSpinsAtItsRate()
    {
        helicopter heli = new GameObject("helicopter").AddComponent<helicopter>();
        heli.y_r = 90;
        for (int i = 0; i < 4; i++) Engine.Step(dt);
        // Four frames at 90 degrees a second expect 90 * 4/60 = 6 degrees about y.
        Assert.Equal(90 * dt * 4, heli.transform.rotation.eulerAngles.y, 3);
    }

    [Fact]
    public void LoadingIconTurnsEachFrame()
    {
        GameObject icon = new GameObject("icon");
        icon.AddComponent<RectTransform>();
        icon.AddComponent<loadingicon>();
        for (int i = 0; i < 4; i++) Engine.Step(dt);
        // Expects -3 degrees a frame about z, so -12 after four steps.
        Assert.Equal(-12, icon.transform.rotation.eulerAngles.z, 3);
    }

    [Fact]
    public void ChangeHeroFollowsLanguage()
    {
        Text text = Label<localizingChangehero>(SystemLanguage.Korean);
        Assert.Equal(("새로운 영웅으로 도전 ?", 90), (text.text, text.fontSize));
        text = Label<localizingChangehero>(SystemLanguage.French);
        Assert.Equal(("Changer votre caractère?", 80), (text.text, text.fontSize));
        text = Label<localizingChangehero>(SystemLanguage.Unknown);
        Assert.Equal(("Change your hero?", 90), (text.text, text.fontSize));
        localizingMain.testLanguage_b = true;
        localizingMain.testLanguage = "Japanese";
        Assert.Equal("キャラクターの変更 ?", Label<localizingChangehero>(SystemLanguage.Korean).text);
        localizingMain.testLanguage = "japanese";
        // The lower-case name is expected not to match Japanese, so the label falls back to
        // English.
        Assert.Equal("Change your hero?", Label<localizingChangehero>(SystemLanguage.Korean).text);
    }

    [Fact]
    public void HighScoreIsKoreanOrEnglish()
    {
        Assert.Equal("당신의 점수", Label<localizingGachaname>(SystemLanguage.Korean).text);
        Assert.Equal("High Score", Label<localizingGachaname>(SystemLanguage.English).text);
        localizingMain.testLanguage_b = true;
        localizingMain.testLanguage = "Korean";
        // testLanguage is expected not to affect this label, which still follows the device
        // language.
        Assert.Equal("High Score", Label<localizingGachaname>(SystemLanguage.English).text);
    }
}
