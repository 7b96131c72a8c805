/*
 * Checks the menu scene by starting a new Play host, sending it command lines in order and reading
 * objects, texts, script fields and PlayerPrefs back through Play's static helpers. Buttons on
 * settingsicin, sesicin, zorlukicinbu, zorlukayarlama, secimlericin and secmesarkix are expected
 * to show or hide panels, write label texts and colours, store a choice or load a scene.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityStandIn;
using Xunit;

public class MenuTests
{
    /// <summary>
    /// GameObject.Find returns only active objects, so false means the object is missing or
    /// inactive.
    /// </summary>
    static bool Shown(string name) => Play.Obj(name) != null;

    [Fact]
    public void SettingsShowsTheControlsAndHidesTheMenu()
    {
        // Each "/click OBJECT METHOD" line calls that method on the named object, and Line sends
        // its lines to the host in order.
        new Play("menu").Line("/click settingsicin settingsicina");
        foreach (string name in new[] { "english", "turkish", "wordlangue", "easyicin", "normalicin", "zoricin", "zorlukicin", "onbutonu", "offbutonu", "gamevolume" })
            Assert.True(Shown(name), name);
        foreach (string name in new[] { "playbutton", "exitbutton", "settingsbutton", "baslik" })
            Assert.False(Shown(name), name);
    }

    [Fact]
    public void SoundOnAndOffSetTheLabelColoursAndCloseTheSettings()
    {
        // A fresh host first opens settings so that SetOff is checked from the settings panel,
        // which it must close again.
        new Play("menu").Line("/click settingsicin settingsicina", "/click sesicin SetOff");
        Assert.Equal("ac", Play.Text("soundicin"));
        Assert.True(Shown("playbutton") && Shown("baslik") && !Shown("onbutonu") && !Shown("english"));

        // A new Play starts from the menu again, so SetOn is not affected by the SetOff run before
        // it.
        new Play("menu").Line("/click settingsicin settingsicina", "/click sesicin SetOn");
        Assert.Equal("ax", Play.Text("soundicin"));
        Assert.True(Shown("settingsbutton") && !Shown("gamevolume") && !Shown("zorlukicin"));
        var ses = Play.Script<sesicin>("sesicin");
        Assert.Equal(Color.green, ses.onicin.color);
        Assert.Equal(Color.red, ses.officin.color);
    }

    [Fact]
    public void AnyOtherSoundTextIsShownOffAndRewritten()
    {
        // "loud" is neither of the texts the buttons write; sesicin is expected to rewrite it to
        // "ac" and colour the labels as for "ac".
        new Play("menu").Line("/set soundicin loud");
        var ses = Play.Script<sesicin>("sesicin");
        Assert.Equal("ac", ses.a.text);
        Assert.Equal(Color.green, ses.officin.color);
        Assert.Equal(Color.red, ses.onicin.color);
    }

    [Fact]
    public void DifficultySetsTheLabelAndColoursThatUpdateKeeps()
    {
        // The Play is kept so that later lines go to the same host and the same zorlukicinbu.
        var play = new Play("menu").Line("/click settingsicin settingsicina", "/click zorlukicinbu zorsecme");
        var z = Play.Script<zorlukicinbu>("zorlukicinbu");
        Assert.Equal("zor", z.ay.text);
        Assert.False(Shown("zorlukicin"));
        Assert.True(Shown("playbutton"));

        // Hard is made red by hand, and one frame later it must be green again, so the colours
        // follow the chosen difficulty on every update.
        z.hardtexticin.color = Color.red;
        play.Line("/frames 1");
        Assert.Equal(Color.green, z.hardtexticin.color);
        Assert.Equal(Color.red, z.easytexticin.color);

        play.Line("/click zorlukicinbu easysecme");
        Assert.Equal("easy", z.ay.text);
        Assert.Equal(Color.green, z.easytexticin.color);
        Assert.Equal(Color.red, z.hardtexticin.color);
    }

    [Fact]
    public void SinglePlayerDifficultyIsStoredAndLoadsTheScene()
    {
        // The choice is stored under the PlayerPrefs key "zorluksingle" before the singleplayer
        // scene loads.
        new Play("menu").Line("/click zorlukayarlama normal");
        Assert.Equal("normal", PlayerPrefs.GetString("zorluksingle"));
        Assert.Equal("singleplayer", Engine.Scene);
        Assert.NotNull(Play.Obj("singleicingenerator"));
    }

    [Fact]
    public void SceneButtonsLoadTheirScenes()
    {
        new Play("menu").Line("/click secimlericin yuklemesecim singleplayer");
        Assert.Equal("singleplayer", Engine.Scene);

        var play = new Play("menu");
        // The label is taken before the click because the click loads the Main scene; the
        // assertion reads that same Text afterwards.
        var label = Play.Script<secmesarkix>("secmesarkix").degistirilcekasset;
        play.Line("/click secmesarkix c faded");
        Assert.Equal("faded", label.text);
        Assert.Equal("Main", Engine.Scene);
    }
}
