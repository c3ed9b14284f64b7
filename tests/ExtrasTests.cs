/*
 * Tests the optional extras: the house-ad feed and its ShowAD slots, native-ad billboards,
 * screenshot sharing, two camera image effects and a Play Games status helper. Each test builds
 * its own Scene and drives frames with Engine.Run or Engine.RunSeconds. It then checks object
 * activity, text and textures, and recorded side effects such as opened URLs, log messages and
 * started activities. The feed tests first reset the static LanteVexADS.once and adsAreReady
 * flags, because those flags outlive any one scene.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using GooglePlayGames.BasicApi;
using UnityEngine;
using UnityEngine.UI;
using UnityStandardAssets.ImageEffects;
using Xunit;

public class ExtrasTests : NewRun
{
    /// <summary>
    /// The feed and its icons are written here, and the share test looks here for its screenshot.
    /// </summary>
    static string Folder => Application.persistentDataPath;

    /// <summary>
    /// Writes four icon PNGs and an XML feed, then returns the feed's file URI for LanteVexADS.URL.
    /// Icon k is k*8 by k*4 pixels, so icon 3 is 24 wide; that width lets a test tell which icon
    /// reached which slot. Ad k carries heading "Game k", body "Play game k" and a game link ending
    /// in k, in order 1 to 4.
    /// </summary>
    static string Feed()
    {
        var ads = string.Concat(Enumerable.Range(1, 4).Select(k =>
        {
            var icon = Path.Combine(Folder, $"icon{k}.png");
            File.WriteAllBytes(icon, new Texture2D(k * 8, k * 4).EncodeToPNG());
            return $"<ad_placement><image_url>{new Uri(icon)}</image_url><heading_text>Game {k}</heading_text>" +
                   $"<body_text>Play game {k}</body_text><game_link>https://games.example/{k}</game_link></ad_placement>";
        }));
        var feed = Path.Combine(Folder, "ads.xml");
        // The root also holds game_version 1.4 and the more-games link, which the test reads back
        // from LanteVexADS statics.
        File.WriteAllText(feed, $"<ads><game_version>1.4</game_version><moregames_link>https://games.example/more</moregames_link>{ads}</ads>");
        return new Uri(feed).ToString();
    }

    /// <summary>
    /// Builds one ShowAD from objects named after the placement; MainMenu, for example, uses
    /// MainMenuContainer, MainMenuIcon, MainMenuHeading and MainMenuBody. The icon gets a
    /// MeshRenderer so a loaded texture has a material to go on.
    /// </summary>
    static ShowAD Slot(Scene scene, ShowAD.placements placement)
    {
        var name = placement.ToString();
        scene[name + "Icon"].AddComponent<MeshRenderer>();
        var slot = scene[name].AddComponent<ShowAD>();
        slot.thisAdPlacement = placement;
        slot.isCanvas = true;
        slot.adContainer = scene[name + "Container"];
        slot.icon_quad = scene[name + "Icon"];
        slot.heading = scene[name + "Heading"].AddComponent<Text>();
        slot.body = scene[name + "Body"].AddComponent<Text>();
        return slot;
    }

    /// <summary>
    /// Advances one frame at a time and sleeps 2 ms between frames, so wall-clock time passes too,
    /// for about 2500 frames at most. It stops early once done is true, and does not fail on
    /// timeout: the assertions after it do.
    /// </summary>
    static void RunUntil(Func<bool> done)
    {
        for (int i = 0; i < 2500 && !done(); i++) { Engine.Run(1); Thread.Sleep(2); }
    }

    [Fact]
    public void HouseAdsFillEverySlotFromTheFeed()
    {
        LanteVexADS.once = false;
        LanteVexADS.adsAreReady = false;
        var scene = new Scene();
        scene["Feed"].AddComponent<LanteVexADS>().URL = Feed();
        // Slots come in enum order, and the loop below pairs slot k-1 with ad k.
        var slots = Enum.GetValues<ShowAD.placements>().Select(p => Slot(scene, p)).ToArray();
        Engine.Run(1);
        // After one frame, before the feed has been read, the Gameplay slot's container is hidden.
        Assert.False(scene["GameplayContainer"].activeSelf);
        RunUntil(() => LanteVexADS.adsAreReady);
        // The extra 1.1 s after ready gives the slots time to fill from the parsed ads.
        Engine.RunSeconds(1.1f);
        Assert.Equal("1.4", LanteVexADS.version_number);
        Assert.Equal("https://games.example/more", LanteVexADS.moreGames_link);
        for (int k = 1; k <= 4; k++)
        {
            var slot = slots[k - 1];
            Assert.True(slot.adContainer.activeSelf);
            Assert.Equal($"Game {k}", slot.heading.text);
            Assert.Equal($"Play game {k}", slot.body.text);
            // Icon k is k*8 wide, so the width shows this slot got its own ad's icon.
            Assert.Equal(k * 8, slot.icon_quad.GetComponent<MeshRenderer>().material.mainTexture.width);
            // Tapping a slot opens that ad's game link, which OpenedURLs records last.
            slot.ADLinkOpenButton();
            Assert.Equal($"https://games.example/{k}", Application.OpenedURLs.Last());
        }
    }

    [Fact]
    public void AnUnreadableFeedLeavesTheSlotsHiddenAndIsNotFetchedAgain()
    {
        LanteVexADS.once = false;
        LanteVexADS.adsAreReady = false;
        var scene = new Scene();
        // missing.xml is never written, so the read fails and logs ERROR.
        scene["Feed"].AddComponent<LanteVexADS>().URL = new Uri(Path.Combine(Folder, "missing.xml")).ToString();
        Slot(scene, ShowAD.placements.MainMenu);
        // The wait is on once, not adsAreReady, because a failed read still sets once.
        RunUntil(() => LanteVexADS.once);
        Engine.RunSeconds(2f);
        Assert.True(LanteVexADS.once);
        Assert.False(scene["MainMenuContainer"].activeSelf);
        Assert.Contains("ERROR", Debug.Messages);
        Debug.Messages.Clear();
        // A second LanteVexADS with a valid feed must not fetch, because once is already true: no
        // MINUS1 log appears and adsAreReady stays false.
        scene["Feed2"].AddComponent<LanteVexADS>().URL = Feed();
        Engine.RunSeconds(1f);
        Assert.DoesNotContain("MINUS1", Debug.Messages);
        Assert.False(LanteVexADS.adsAreReady);
    }

    [Fact]
    public void BillboardsShowTheNativeAdIconOrHideWhenItFails()
    {
        // Each billboard type runs twice from a fresh Engine. With the native ad loading,
        // AdContainer turns on and AdIconQuad gets a texture; with AdLoader.failWith set,
        // AdContainer stays hidden.
        foreach (var type in new[] { typeof(BillBoards1), typeof(BillBoards2), typeof(BillBoards3) })
        {
            // The success half follows the failing half of the previous type, so it relies on
            // Reset clearing failWith.
            Engine.Reset();
            var scene = new Scene();
            scene["AdIconQuad"].AddComponent<MeshRenderer>();
            // AdContainer starts hidden, so the assertion proves the board turned it on.
            scene.Set(false, "AdContainer");
            scene.Add("Board", type.Name);
            Engine.Run(1);
            Assert.True(scene["AdContainer"].activeSelf);
            Assert.NotNull(scene["AdIconQuad"].GetComponent<MeshRenderer>().material.mainTexture);

            Engine.Reset();
            GoogleMobileAds.Api.AdLoader.failWith = "No fill";
            scene = new Scene();
            scene.Add("Board", type.Name);
            Engine.Run(1);
            Assert.False(scene["AdContainer"].activeSelf);
        }
    }

    [Fact]
    public void ShareSendsAScreenshotWithTheMessage()
    {
        var scene = new Scene();
        var share = scene.Add<Share>("HUD");
        share.mensaje = "Drive with me";
        share.Buttons = new[] { scene["Pause"], scene["Map"] };
        foreach (var b in share.Buttons) b.AddComponent<Image>();
        share.buttonShare = scene["ShareButton"].AddComponent<Image>();
        // ButtonShare at once sets the HUD buttons' alpha to 0 and disables the share button; the
        // screenshot and intent come a frame later.
        share.ButtonShare();
        Assert.Equal(0f, scene["Pause"].GetComponent<Image>().color.a);
        Assert.False(share.buttonShare.enabled);
        Engine.Run(1);
        // Exactly one PNG must exist. It is decoded to check that it matches the screen size.
        var png = Directory.GetFiles(Folder, "*.png").Single();
        var header = File.ReadAllBytes(png);
        var tex = new Texture2D(1, 1);
        Assert.True(tex.LoadImage(header));
        Assert.Equal((Screen.width, Screen.height), (tex.width, tex.height));
        var intent = AndroidJavaObject.ActivitiesStarted.Single();
        Assert.Equal("android.intent.action.SEND", intent.action);
        Assert.Equal("image/png", intent.type);
        Assert.Equal("Drive with me", intent.extras["android.intent.extra.TEXT"]);
        // The stream extra is a file URI built from the PNG's full path.
        Assert.Equal("file://" + png, ((AndroidJavaObject)intent.extras["android.intent.extra.STREAM"]).value);
        // After sending, button alpha is back at 1 and the share button is enabled again.
        Assert.Equal(1f, scene["Map"].GetComponent<Image>().color.a);
        Assert.True(share.buttonShare.enabled);
    }

    [Fact]
    public void VortexAndTwirlDistortWithTheirOwnSettings()
    {
        var scene = new Scene();
        scene["Camera"].AddComponent<Camera>();
        var vortex = scene["Camera"].AddComponent<Vortex>();
        vortex.shader = new Shader { name = "Vortex" };
        vortex.angle = 30f;
        Engine.Run(1);
        // ImageEffects records the last values passed to the shader. The radii checked here come
        // from each component itself, since the test sets no radius.
        Assert.Equal(30f, ImageEffects.lastAngle);
        Assert.Equal(0.4f, ImageEffects.lastRadius.x);

        // Vortex is disabled so that the next frame's recorded values come from Twirl alone.
        vortex.enabled = false;
        var twirl = scene["Camera"].AddComponent<Twirl>();
        twirl.shader = new Shader { name = "Twirl" };
        twirl.center = new Vector2(0.25f, 0.75f);
        Engine.Run(1);
        Assert.Equal(0.75f, ImageEffects.lastCenter.y);
        Assert.Equal(0.3f, ImageEffects.lastRadius.x);
    }

    [Fact]
    public void PlayGamesStatusIsSuccessOnlyWhenPositive()
    {
        Assert.True(CommonTypesUtil.StatusIsSuccess(ResponseStatus.Success));
        Assert.False(CommonTypesUtil.StatusIsSuccess(ResponseStatus.Timeout));
    }
}
