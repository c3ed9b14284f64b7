/*
 * Tests the garage: buying cars, selecting one for the drive, buying and applying paint and wheels
 * that still show after an Engine.Reset, the turntable spin, the credit buttons, shop paging and
 * the camera button. Credits live in the PlayerPrefs int "P", which the tests read back through P.
 * Purchase tests set P just below and then above a price, to check both the refusal and the exact
 * deduction. Scripts chosen by name are attached with scene.Add, and their button methods are
 * called by name through Scene.Call.
 */
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class GarageTests : NewRun
{
    /// <summary>
    /// Indexed by car number, so car 4 costs 1990. Entries 0 and 1 go unused because buying starts
    /// at car 2.
    /// </summary>
    static readonly int[] Prices = { 0, 0, 1450, 1670, 1990, 2310, 2730, 3250, 3870, 4590, 5410 };
    /// <summary>
    /// Material names, where index 2 is Orange: the colour the paint test buys as item 3.
    /// </summary>
    static readonly string[] Colours = { "White", "Red", "Orange", "Yellow", "Green", "LightGreen", "LightBlue", "Blue", "Grey", "Pink" };

    [Fact]
    public void BuyingACarTakesExactlyItsPriceAndUnlocksIt()
    {
        // Each car is first refused with one credit too few, which leaves P untouched and shows
        // NotEnoughCredit. It then sells with 7 over the price and leaves exactly 7; for car 2,
        // 1457 - 1450 = 7.
        for (int n = 2; n <= 10; n++)
        {
            Engine.Reset();
            var scene = new Scene();
            var shop = scene.Add<PlayerPrefPurchaseCarCode>("Garage");
            scene.Set(false, "NotEnoughCredit", "Buy" + n);
            var close = scene.Add<EnoughCreditCode>("NotEnoughCreditClose");
            close.NotenoughCredit = scene["NotEnoughCredit"];
            PlayerPrefs.SetInt("P", Prices[n] - 1);
            Scene.Call(shop, "PurchaseCar" + n);
            Assert.Equal(Prices[n] - 1, P);
            Assert.True(scene["NotEnoughCredit"].activeSelf);
            close.Close();
            Assert.False(scene["NotEnoughCredit"].activeSelf);

            PlayerPrefs.SetInt("P", Prices[n] + 7);
            Scene.Call(shop, "PurchaseCar" + n);
            Assert.Equal(7, P);
            // Ln is on right after the purchase and off a frame later, while Buyn, hidden at the
            // start, ends up active.
            Assert.True(scene["L" + n].activeSelf);
            Engine.Run(1);
            Assert.False(scene["L" + n].activeSelf);
            Assert.True(scene["Buy" + n].activeSelf);
        }
    }

    [Fact]
    public void SelectingACarMarksOnlyItAndLoadsTheDrive()
    {
        for (int n = 1; n <= 10; n++)
        {
            Engine.Reset();
            var shop = new Scene().Add<PlayerPrefPurchaseCarCode>("Garage");
            // Selectn needs one frame to load LoadingToEnvironment. It sets Carn to 1 and every
            // other Cark to 0 in PlayerPrefs.
            Scene.Call(shop, "Select" + n);
            Engine.Run(1);
            Assert.Equal("LoadingToEnvironment", Application.loadedLevelName);
            for (int k = 1; k <= 10; k++) Assert.Equal(k == n ? 1 : 0, PlayerPrefs.GetInt("Car" + k));
        }
    }

    [Fact]
    public void PaintingPreviewsBuysAndAppliesAColourThatLasts()
    {
        for (int n = 1; n <= 10; n++)
        {
            Engine.Reset();
            // 120 credits, so buying Orange for 50 leaves 70.
            PlayerPrefs.SetInt("P", 120);
            var (scene, body, colours) = PaintShop(n);
            Engine.Run(1);
            // Before any choice, the body shows the first material, White.
            Assert.Same(colours[0], body.sharedMaterial);

            var preview = scene.Add("PaintPanel", $"ColorPannelCar{n}");
            scene.Set(false, "Buy3", "U3", "NotEnoughCredit");
            // Previewing Orange puts material 2 on the body and offers Buy3.
            Scene.Call(preview, "Orange");
            Engine.Run(1);
            Assert.Same(colours[2], body.sharedMaterial);
            Assert.True(scene["Buy3"].activeSelf);
            Scene.Call(preview, "Purchase3");
            Assert.Equal(70, P);
            Engine.Run(1);
            Assert.False(scene["Buy3"].activeSelf);
            Assert.True(scene["U3"].activeSelf);
            Assert.False(scene["L3"].activeSelf);

            // Car 1's apply script is spelt "Playerpref" and the others "PlayerPref". After
            // applying Orange and resetting, the rebuilt shop must still show material 2.
            Scene.Call(scene.Add("ApplyPanel", n == 1 ? "ColorPannel1Playerpref" : $"ColorPannel{n}PlayerPref"), "Orange");
            Engine.Run(1);
            Engine.Reset();
            (_, body, colours) = PaintShop(n);
            Engine.Run(1);
            Assert.Same(colours[2], body.sharedMaterial);
        }
    }

    [Fact]
    public void WheelsPreviewBuyAndApplyAWheelSetThatLasts()
    {
        for (int n = 1; n <= 10; n++)
        {
            Engine.Reset();
            // 40 credits is short of wheel 4's price of 50, shown by P going from 50 to 0 below,
            // so the first purchase is refused.
            PlayerPrefs.SetInt("P", 40);
            var scene = WheelShop(n);
            var preview = scene.Add("WheelPanel", $"WheelPannelCar{n}");
            scene.Set(false, "Buy4", "U4", "NotEnoughCredit");
            Scene.Call(preview, "W4");
            Engine.Run(1);
            // After previewing W4, Wheel4 is the only active one of Wheel1 to Wheel10.
            Assert.Equal(new[] { 4 }, ShownWheels(scene));
            Assert.True(scene["Buy4"].activeSelf);
            Scene.Call(preview, "Purchase4");
            Assert.True(scene["NotEnoughCredit"].activeSelf);
            Assert.Equal(40, P);
            PlayerPrefs.SetInt("P", 50);
            Scene.Call(preview, "Purchase4");
            Assert.Equal(0, P);
            Engine.Run(1);
            Assert.True(scene["U4"].activeSelf);
            Assert.False(scene["Buy4"].activeSelf);

            // Applying W4 and resetting must leave only Wheel4 shown when the shop is rebuilt.
            Scene.Call(scene.Add("ApplyPanel", $"WheelPannel{n}Playerpref"), "W4");
            Engine.Run(1);
            Engine.Reset();
            scene = WheelShop(n);
            Engine.Run(1);
            Assert.Equal(new[] { 4 }, ShownWheels(scene));
        }
    }

    /// <summary>
    /// Attaches car n's wheel body-colour script and its dummy, which starts disabled, without the
    /// materials PaintShop gives.
    /// </summary>
    static Scene WheelShop(int n)
    {
        var scene = new Scene();
        scene.Add("CarBody", $"Car{n}WBodyColor");
        ((Behaviour)scene.Add("CarBody", $"Car{n}WBodyDummy")).enabled = false;
        return scene;
    }

    /// <summary>
    /// The numbers of the active Wheel1 to Wheel10 objects, in order.
    /// </summary>
    static int[] ShownWheels(Scene scene) => Enumerable.Range(1, 10).Where(k => scene["Wheel" + k].activeSelf).ToArray();

    [Fact]
    public void SpinTurnsTheCarByTheCamAxis()
    {
        var car = new Scene().Add<Car_Rotate>("Car");
        car.rotating_speed = 2f;
        // A cam axis of 0.5 at speed 2 turns the car 1 degree a frame, so five frames take the yaw
        // down 5, read as 355.
        TouchControlsKit.InputManager.SetAxis("cam", "Horizontal", 0.5f);
        Engine.Run(5);
        Assert.Equal(355f, car.transform.eulerAngles.y, 2);
    }

    [Fact]
    public void FreeCreditsGive25AndCountDownTwoMinutes()
    {
        var scene = new Scene();
        var credit = scene.Add<Credit>("FreeCredits");
        credit.RTime = scene["Countdown"].AddComponent<Text>();
        PlayerPrefs.SetInt("P", 100);
        // The two-star button adds 25 at once and starts a two-minute countdown shown as m:ss.
        // After one frame it reads 1:59 or 1:58 and spin is hidden.
        credit.TwoStarButton();
        Engine.Run(1);
        Assert.Equal(125, P);
        Assert.Matches("^1:5[89]$", credit.RTime.text);
        Assert.False(scene["spin"].activeSelf);
        // Writing H as a time two minutes back makes the next frame show Free, reactivate spin and
        // set CLICK2 to 1.
        PlayerPrefs.SetString("H", Convert.ToString(DateTime.Now.AddMinutes(-2)));
        Engine.Run(1);
        Assert.Equal("Free", credit.RTime.text);
        Assert.True(scene["spin"].activeSelf);
        Assert.Equal(1, PlayerPrefs.GetInt("CLICK2"));
    }

    [Fact]
    public void VideoCreditsRewardTheNetworkThatPlays()
    {
        var scene = new Scene();
        var video = scene.Add<CreditVideoAdd>("VideoCredits");
        video.RTime = scene["Countdown"].AddComponent<Text>();
        PlayerPrefs.SetInt("P", 100);
        Engine.Run(1);
        // With a rewarded video ready, one press shows only it and pays 50: 100 becomes 150.
        video.FiveStarButton();
        Assert.Equal(new[] { "AdMob rewarded video" }, Engine.AdsShown);
        Assert.Equal(150, P);

        // With no AdMob video, every other press finds a fetched Heyzap video: each is shown and pays 10.
        admob.Admob.Instance().showRewardedVideo();
        Engine.AdsShown.Clear();
        for (int i = 0; i < 4; i++) video.FiveStarButton();
        Assert.Equal(new[] { "Heyzap rewarded video", "Heyzap rewarded video" }, Engine.AdsShown);
        // Two shown videos at 10 each: 150 + 20 = 170.
        Assert.Equal(170, P);

        // The garage loaded again: a finished Vungle video pays 100 once.
        Application.LoadLevel("Garage");
        // One frame lets the level load before the new credits object is built on a fresh scene.
        Engine.Run(1);
        scene = new Scene();
        video = scene.Add<CreditVideoAdd>("VideoCredits");
        video.RTime = scene["Countdown"].AddComponent<Text>();
        Engine.Run(1);
        Vungle.init("YOUR_VUNGLE_APP_ID", new[] { "YOUR_VUNGLE_PLACEMENT_ID" });
        Vungle.loadAd("YOUR_VUNGLE_PLACEMENT_ID");
        video.FiveStarButton();
        // 170 + 100 = 270.
        Assert.Equal(270, P);
    }

    [Fact]
    public void ShopPagesCloseAndCameraButton()
    {
        var scene = new Scene();
        var shop = scene.Add<ShopCode>("Shop");
        // Panel 3 and its arrows start hidden. Right2 goes to panel 3 and Left3 back to panel 2;
        // Right2 then Right3 leaves R2 active.
        scene.Set(false, "PurchasePannel3", "R3", "L3");
        shop.Right2();
        Assert.True(scene["PurchasePannel3"].activeSelf);
        Assert.False(scene["PurchasePannel2"].activeSelf);
        Assert.True(scene["L3"].activeSelf);
        shop.Left3();
        Assert.True(scene["PurchasePannel2"].activeSelf);
        Assert.False(scene["PurchasePannel3"].activeSelf);
        shop.Right2();
        shop.Right3();
        Assert.True(scene["R2"].activeSelf);
        shop.Close();
        Assert.False(scene["ShopPannel"].activeSelf);

        var button = scene.Add<DistroyCarCameraButton>("CarCamera");
        button.DestroyCamera();
        Engine.Run(1);
        // A destroyed GameObject compares as false, so this shows CarCamera was destroyed within
        // the frame.
        Assert.False(scene["CarCamera"]);
    }

    /// <summary>
    /// Builds the body renderer plus car n's colour and dummy scripts, with the dummy disabled.
    /// Both scripts get the same ten named materials through their public Texture field, set by
    /// reflection because the type is picked by name. Tests compare the body's material to these by
    /// reference.
    /// </summary>
    static (Scene, Renderer, Material[]) PaintShop(int n)
    {
        var scene = new Scene();
        var body = scene["CarBody"].AddComponent<MeshRenderer>();
        var colours = Colours.Select(c => new Material { name = c }).ToArray();
        var color = scene.Add("CarBody", $"Car{n}BodyColor");
        var dummy = (Behaviour)scene.Add("CarBody", $"Car{n}BodyDummy");
        color.GetType().GetField("Texture").SetValue(color, colours);
        dummy.GetType().GetField("Texture").SetValue(dummy, colours);
        dummy.enabled = false;
        return (scene, body, colours);
    }
}
