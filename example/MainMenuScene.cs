// The main-menu scene, built in code as Unity would load it: the real scripts on GameObjects, their public fields wired.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Holds the components and panel objects that Build creates, so the caller can tap buttons through
/// Buttons and read panel and music state after frames run.
/// </summary>
public class MainMenuScene
{
    public MainMenuCode Menu;
    public SettingPannel Settings;
    public Share Share;
    public AudioSource Music;
    /// <summary>
    /// These are kept here as well as in the scripts that use them so their state can be read back:
    /// Program prints BannerAd and ExitPannel activeSelf after runs of frames.
    /// </summary>
    public GameObject ClaimPannel, ExitPannel, SettingPannel, BannerAd, Bar, AdContainer;

    /// <summary>
    /// Places the object at x and z zero with the given height and sets its active state before
    /// returning; with no arguments the object is active at y 0.
    /// </summary>
    static GameObject Make(string name, float y = 0f, bool active = true)
    {
        var go = new GameObject(name);
        go.transform.position = new Vector3(0f, y, 0f);
        go.SetActive(active);
        return go;
    }

    /// <summary>
    /// The panels are made first because MainMenuCode needs them wired in, and Program runs frames
    /// only after Build returns, so every field is set before any script updates.
    /// </summary>
    public static MainMenuScene Build()
    {
        var s = new MainMenuScene();
        s.ClaimPannel = Make("ClaimPannel");
        // ClaimPannel starts active, while the exit, settings and banner panels start hidden and
        // show only when a script turns them on.
        s.ExitPannel = Make("ExitPannel", active: false);
        s.SettingPannel = Make("SettingPannel", active: false);
        s.BannerAd = Make("BannerAd", active: false);
        s.Bar = Make("BarImage", 0f);

        var menu = Make("MainMenu").AddComponent<MainMenuCode>();
        menu.ClaimPannel = s.ClaimPannel;
        menu.ExitPannel = s.ExitPannel;
        menu.SettingPannel = s.SettingPannel;
        menu.BannerAd = s.BannerAd;
        menu.Click = new AudioClip { name = "Click" };
        menu.barimage = s.Bar;
        // The five buttons sit 100 units apart down the y axis, from 100 for Play to -400 for
        // Privacy.
        menu.playp = Make("PlayButton", 100f);
        menu.ratep = Make("RateButton", -100f);
        menu.morep = Make("MoreButton", -200f);
        menu.sharep = Make("ShareButton", -300f);
        menu.privacyp = Make("PrivacyButton", -400f);
        menu.speed = 500f;
        s.Menu = menu;

        // Share lives on the share button's own object and reuses the menu's click clip, so both
        // scripts play the same clip object.
        var share = menu.sharep.AddComponent<Share>();
        share.Click = menu.Click;
        // The other four buttons each get an Image here, and the share button gets its own as
        // buttonShare, so all five carry an Image that Share can reach.
        share.Buttons = new[] { menu.playp, menu.ratep, menu.morep, menu.privacyp };
        foreach (var b in share.Buttons) b.AddComponent<Image>();
        share.buttonShare = menu.sharep.AddComponent<Image>();
        share.mensaje = "Drive my taxi with me!";
        s.Share = share;

        // The SettingPannel script sits on the very panel object it is given as SettingPannel1;
        // MusicOn starts shown and MusicOff hidden, and both are made children of that panel.
        var settings = s.SettingPannel.AddComponent<SettingPannel>();
        settings.MusicOn = Make("MusicOn");
        settings.MusicOff = Make("MusicOff", active: false);
        settings.SettingPannel1 = s.SettingPannel;
        settings.MusicOn.transform.SetParent(s.SettingPannel.transform);
        settings.MusicOff.transform.SetParent(s.SettingPannel.transform);
        s.Settings = settings;

        var music = Make("Music");
        // Only the AudioSource is kept, because Program prints its volume after every tap; Sound3
        // is added to the same object.
        s.Music = music.AddComponent<AudioSource>();
        music.AddComponent<Sound3>();

        var billboard = Make("BillBoard").AddComponent<BillBoards>();
        // AdContainer starts hidden and is also stored on the scene, so its state can be read
        // after a run.
        s.AdContainer = Make("AdContainer", active: false);
        billboard.AdContainer = s.AdContainer;
        billboard.AdIconQuad = Make("AdIconQuad");
        billboard.AdIconQuad.AddComponent<MeshRenderer>();
        return s;
    }

    /// <summary>The buttons of the scene by the names the command line uses, as their OnClick calls them.</summary>
    public Dictionary<string, Action> Buttons() => new Dictionary<string, Action>(StringComparer.OrdinalIgnoreCase)
    {
        ["Claim"] = Menu.Claim, ["play"] = Menu.play, ["rate"] = Menu.RateUs, ["more"] = Menu.More,
        ["privacy"] = Menu.PrivacyPolicy, ["share"] = () => { Menu.Share(); Share.ButtonShare(); }, ["setting"] = Menu.Setting,
        ["exit"] = Menu.Exit, ["yes"] = Menu.Yes, ["no"] = Menu.No,
        ["musicon"] = Settings.MButtonOn, ["musicoff"] = Settings.MButtonOff, ["cross"] = Settings.Cross,
        ["space"] = () => Input.PressKey("space"),
    };
}
