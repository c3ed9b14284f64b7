/*
 * Drives the main menu scene built by MainMenuScene.Build through simulated runs and checks the
 * values it saves in PlayerPrefs, its delayed scene loads and URL opens, the ads shown on exit,
 * the music setting and the native-ad banner. Each test inherits a fresh PlayerPrefs folder from
 * NewRun. Within a test, Engine.Reset followed by another Build stands for a relaunch that keeps
 * the saved keys. Engine.Run is called between actions, and its counts are chosen so that an
 * assertion lands just before or just after the run that should show an effect.
 */
using UnityEngine;
using Xunit;

public class MainMenuTests : NewRun
{
    [Fact]
    public void FirstLaunchGives500CreditsOnce()
    {
        MainMenuScene.Build();
        Engine.Run(1);
        Assert.Equal(500, P);
        // Overwriting P with 20 and relaunching pins the grant to the first launch: the expected
        // 20 means the relaunch adds and restores nothing.
        PlayerPrefs.SetInt("P", 20);
        Engine.Run(1);
        Engine.Reset();
        MainMenuScene.Build();
        Engine.Run(1);
        Assert.Equal(20, P);
    }

    [Fact]
    public void ClaimAdds650OnceAndItsPanelStaysHidden()
    {
        var scene = MainMenuScene.Build();
        Engine.Run(1);
        scene.Menu.Claim();
        // 500 from the first launch plus 650 from Claim gives 1150.
        Assert.Equal(1150, P);
        Assert.False(scene.ClaimPannel.activeSelf);
        Engine.Run(1);
        Engine.Reset();
        scene = MainMenuScene.Build();
        // Before any run the rebuilt panel is active. After one run it must be hidden again and P
        // must still be 1150, so the claim is remembered across the relaunch and not paid twice.
        Assert.True(scene.ClaimPannel.activeSelf);
        Engine.Run(1);
        Assert.False(scene.ClaimPannel.activeSelf);
        Assert.Equal(1150, P);
    }

    [Fact]
    public void PlayLoadsGarageOnlyWhenTheBarArrives()
    {
        var scene = MainMenuScene.Build();
        Engine.Run(1);
        scene.Menu.play();
        Engine.Run(1);
        // One run after play, the bar is expected at y = 10 with no level loaded yet. Nine more
        // runs let it arrive, and only then is Garage loaded and the bar destroyed, which Unity's
        // bool check reports as false.
        Assert.Equal(10f, scene.Bar.transform.position.y, 3);
        Assert.Null(Application.loadedLevelName);
        Engine.Run(9);
        Assert.Equal("Garage", Application.loadedLevelName);
        Assert.False(scene.Bar);
    }

    [Fact]
    public void RateMoreAndPrivacyOpenTheirUrlsWhenTheBarArrives()
    {
        var scene = MainMenuScene.Build();
        Engine.Run(1);
        scene.Menu.RateUs();
        // Nine runs after RateUs open nothing and the tenth opens exactly one URL, which pins the
        // open to the tenth run after the call.
        Engine.Run(9);
        Assert.Empty(Application.OpenedURLs);
        Engine.Run(1);
        Assert.Single(Application.OpenedURLs);
        Assert.Contains("details?id=", Application.OpenedURLs[0]);
        scene.Menu.More();
        // Twenty runs after More and after PrivacyPolicy leave each one time to finish, so the
        // list holds three URLs in call order.
        Engine.Run(20);
        scene.Menu.PrivacyPolicy();
        Engine.Run(20);
        Assert.Equal(3, Application.OpenedURLs.Count);
        Assert.Contains("dev?id=", Application.OpenedURLs[1]);
        Assert.Contains("privacy", Application.OpenedURLs[2]);
    }

    [Fact]
    public void ExitShowsHeyzapThenUnityAdsAndOpensThePanel()
    {
        var scene = MainMenuScene.Build();
        Engine.Run(1);
        // Build plus one run shows only the StartApp splash. Across the two Exit calls exactly
        // Heyzap then Unity Ads are added, and No closes the panel.
        Assert.Equal(new[] { "StartApp splash" }, Engine.AdsShown);
        scene.Menu.Exit();
        Assert.True(scene.ExitPannel.activeSelf);
        scene.Menu.No();
        Assert.False(scene.ExitPannel.activeSelf);
        scene.Menu.Exit();
        Assert.Equal(new[] { "StartApp splash", "Heyzap interstitial", "Unity Ads" }, Engine.AdsShown);
        scene.Menu.Yes();
        Assert.True(Application.QuitRequested);
    }

    [Fact]
    public void ExitWithAdsUnlockedShowsNoAdButOpensThePanel()
    {
        // With ADSUNLOCK set to 1 before the build, not even the splash is shown, yet Exit still
        // opens the panel.
        PlayerPrefs.SetInt("ADSUNLOCK", 1);
        var scene = MainMenuScene.Build();
        Engine.Run(1);
        scene.Menu.Exit();
        Assert.Empty(Engine.AdsShown);
        Assert.True(scene.ExitPannel.activeSelf);
    }

    [Fact]
    public void MusicSettingMutesSound3AndLastsToTheNextRun()
    {
        // The MusicOn button (MButtonOn) switches the music off and swaps in the MusicOff button.
        var scene = MainMenuScene.Build();
        scene.Menu.Setting();
        Engine.Run(1);
        scene.Settings.MButtonOn();
        Engine.Run(1);
        Assert.Equal(0f, scene.Music.volume);
        Assert.True(scene.Settings.MusicOff.activeSelf);
        // After the relaunch the volume must still be 0 after one run, so the music choice is
        // persisted. MButtonOff then restores volume 1 and shows MusicOn.
        Engine.Reset();
        scene = MainMenuScene.Build();
        Engine.Run(1);
        Assert.Equal(0f, scene.Music.volume);
        scene.Menu.Setting();
        scene.Settings.MButtonOff();
        Engine.Run(1);
        Assert.Equal(1f, scene.Music.volume);
        Assert.True(scene.Settings.MusicOn.activeSelf);
    }

    [Fact]
    public void BannerFollowsTheNativeAd()
    {
        // failWith is static on AdLoader, so it must be cleared before the second build. A failed
        // load must leave both BannerAd and AdContainer inactive, and a successful one activates
        // both.
        GoogleMobileAds.Api.AdLoader.failWith = "No fill";
        var scene = MainMenuScene.Build();
        Engine.Run(1);
        Assert.False(scene.BannerAd.activeSelf);
        Assert.False(scene.AdContainer.activeSelf);
        GoogleMobileAds.Api.AdLoader.failWith = null;
        Engine.Reset();
        scene = MainMenuScene.Build();
        Engine.Run(1);
        Assert.True(scene.AdContainer.activeSelf);
        Assert.True(scene.BannerAd.activeSelf);
    }

    [Fact]
    public void SpaceWipesAllPlayerPrefs()
    {
        var scene = MainMenuScene.Build();
        Engine.Run(1);
        scene.Menu.Claim();
        // After Claim has written values, one space press and one run must remove the keys; P and
        // C are the two checked.
        Input.PressKey("space");
        Engine.Run(1);
        Assert.False(PlayerPrefs.HasKey("P"));
        Assert.False(PlayerPrefs.HasKey("C"));
    }
}
