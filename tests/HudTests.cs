/*
 * Tests the driving HUD and world triggers on a DrivingScene.Build scene with its panels hidden.
 * It covers the gear, indicator, pause, map and exit buttons, the settings cycle, the chase
 * camera, AI cars stopping, traffic-light banks, fines, checkpoints and route arrows. Trigger
 * scripts get SendMessage calls carrying a collider tagged by scene.Collider. Timed behaviour is
 * checked just before and just after its delay with Engine.RunSeconds. Tests that count ads first
 * call DrivingScene.LoadFromMainMenu, which also empties the shown-ads list.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class HudTests : NewRun
{
    /// <summary>
    /// Gives the car an AudioSource for pause to mute. Panels and the FB, Brake, CODE and map
    /// objects start hidden so tests can see the buttons turn them on.
    /// </summary>
    static Scene Hud()
    {
        var scene = DrivingScene.Build();
        scene["Car"].AddComponent<AudioSource>();
        scene.Set(false, "PausePannel", "CompletePanel", "FailedPanel", "FB", "Brake", "CODE", "MapPannel", "MapCamera", "Map");
        return scene;
    }

    [Fact]
    public void GearSwapsForwardAndReverseButtons()
    {
        var scene = Hud();
        var buttons = scene.Add<ButtonsCode>("HUD");
        // ReverseButton sets the shared isReverse flag and swaps the Gas pair for FB and Brake,
        // including each Image's enabled state.
        buttons.ReverseButton();
        Assert.True(StaticVariables.isReverse);
        Assert.True(scene["FB"].activeSelf && scene["Brake"].activeSelf && scene["Brake"].GetComponent<Image>().enabled);
        Assert.False(scene["RB"].activeSelf || scene["Gas"].activeSelf || scene["Gas"].GetComponent<Image>().enabled);
        buttons.ForwardButton();
        Assert.False(StaticVariables.isReverse);
        Assert.True(scene["RB"].activeSelf && scene["Gas"].activeSelf);
        Assert.False(scene["FB"].activeSelf || scene["Brake"].activeSelf);
    }

    [Fact]
    public void IndicatorsToggleTheirSideAndTurnTheOtherOff()
    {
        var scene = Hud();
        var right = scene.Add<ButtonsCode>("HUD");
        var left = scene.Add<LeftLightCode>("LeftButton");
        // Reduces a side's ten lights to their distinct states, so {true} means all on and {false}
        // all off.
        bool[] Side(string s) => Enumerable.Range(1, 10).Select(k => scene[$"{s}Light{k}"].activeSelf).Distinct().ToArray();
        scene.Set(false, Enumerable.Range(1, 10).SelectMany(k => new[] { $"RightLight{k}", $"LeftLight{k}" }).ToArray());
        right.RightButton();
        Assert.Equal(new[] { true }, Side("Right"));
        Assert.Equal(new[] { false }, Side("Left"));
        // Left turns its side on and the right side off. Pressing it again turns left off, so each
        // button toggles.
        left.LeftButton();
        Assert.Equal(new[] { true }, Side("Left"));
        Assert.Equal(new[] { false }, Side("Right"));
        left.LeftButton();
        Assert.Equal(new[] { false }, Side("Left"));
        right.RightButton();
        Assert.Equal(new[] { true }, Side("Right"));
    }

    [Fact]
    public void PauseHoldsMutesShowsOneAdAndStopsTime()
    {
        DrivingScene.LoadFromMainMenu();
        var scene = Hud();
        var buttons = scene.Add<ButtonsCode>("HUD");
        // One frame lets ButtonsCode start before the first pause.
        Engine.Run(1);
        // Pausing holds the car, mutes it, shows the panel and sets timeScale to 0.
        buttons.Pause();
        var controller = scene["Car"].GetComponent<RCCCarControllerV2>();
        Assert.False(controller.enabled || scene["Car"].GetComponent<AudioSource>().enabled);
        Assert.True(scene["PausePannel"].activeSelf);
        Assert.Equal(0f, Time.timeScale);
        buttons.Resume();
        Assert.True(controller.enabled && scene["Car"].GetComponent<AudioSource>().enabled);
        Assert.False(scene["PausePannel"].activeSelf);
        Assert.Equal(1f, Time.timeScale);
        Assert.Contains("defaultBanner", admob.Admob.Instance().banners);
        // Only this second pause shows an ad, since the list cleared by LoadFromMainMenu now holds
        // one entry.
        buttons.Pause();
        Assert.Equal(new[] { "Unity Ads" }, Engine.AdsShown);
        buttons.Resume();

        buttons.MapButton();
        Assert.True(scene["MapPannel"].activeSelf && scene["MapCamera"].activeSelf && scene["Map"].activeSelf);
        buttons.CloseButton();
        Assert.False(scene["MapPannel"].activeSelf || scene["Map"].activeSelf);
        buttons.CashButton();
        Assert.True(scene["CODE"].activeSelf);
        buttons.OK();
        Assert.False(scene["CODE"].activeSelf);

        foreach (var (tap, level) in new (System.Action, string)[] { (buttons.Restart, "Environment"), (buttons.Loading, "EnvironmentToMainMenu"), (buttons.Garage, "EnvironmentToGarage") })
        {
            // timeScale is forced to 0 as if paused, so each exit is seen putting it back to 1
            // before its level loads a frame later.
            Time.timeScale = 0;
            tap();
            Assert.Equal(1f, Time.timeScale);
            Engine.Run(1);
            Assert.Equal(level, Application.loadedLevelName);
        }
    }

    [Fact]
    public void SettingCyclesWheelTiltAndNeither()
    {
        var scene = Hud();
        var setting = scene.Add<SettingScript>("Settings");
        setting.Arrow1 = scene["Arrow1"].transform;
        // Registering the car under Car1 too lets a lookup of that name find the same car.
        scene.Objects["Car1"] = scene["Car"];
        setting.Car1 = scene["Car"];
        var controller = scene["Car"].GetComponent<RCCCarControllerV2>();
        // Each call moves wheel, then tilt, then neither, then wheel again, switching KMH, RPM and
        // FrontCamera along with it.
        setting.Setting();
        Assert.True(controller.steeringWheelControl);
        Assert.False(controller.useAccelerometerForSteer);
        Assert.True(scene["KMH"].activeSelf && scene["FrontCamera"].activeSelf);
        setting.Setting();
        Assert.False(controller.steeringWheelControl);
        Assert.True(controller.useAccelerometerForSteer);
        Assert.False(scene["KMH"].activeSelf || scene["RPM"].activeSelf);
        setting.Setting();
        Assert.False(controller.steeringWheelControl || controller.useAccelerometerForSteer);
        Assert.False(scene["FrontCamera"].activeSelf);
        setting.Setting();
        Assert.True(controller.steeringWheelControl);
    }

    [Fact]
    public void ChaseCameraFollowsThePlayerAndPinchZooms()
    {
        var scene = Hud();
        // The car sits at (10,0,20) facing +x. After 5 s the camera settles at (0,5,20), 10 behind
        // on x and 5 up, with the same yaw.
        scene["Car"].transform.position = new Vector3(10f, 0f, 20f);
        scene["Car"].transform.rotation = Quaternion.Euler(0f, 90f, 0f);
        var cam = scene["MainCamera"].AddComponent<Camera>();
        var follow = scene.Add<SmoothFollowCSharp>("MainCamera");
        Engine.RunSeconds(5f);
        var at = cam.transform.position;
        Assert.Equal(0f, at.x, 1);
        Assert.Equal(20f, at.z, 1);
        Assert.Equal(5f, at.y, 1);
        Assert.Equal(90f, cam.transform.eulerAngles.y, 0);

        // Two touches 320 apart, the second moving 20 outward. One frame lowers the field of view
        // to 58, and thirty more bring it to the lower limit of 20.
        Input.SetTouches(new Touch { position = new Vector2(0, 0) }, new Touch { position = new Vector2(320, 0), deltaPosition = new Vector2(20, 0) });
        Engine.Run(1);
        Assert.Equal(58f, cam.fieldOfView, 3);
        Engine.Run(30);
        Assert.Equal(20f, cam.fieldOfView);
        // Touches now moving 300 inward: one frame raises it from 20 to 50, and the next reaches
        // the upper limit of 60.
        Input.SetTouches(new Touch { position = new Vector2(0, 0) }, new Touch { position = new Vector2(100, 0), deltaPosition = new Vector2(-300, 0) });
        Engine.Run(1);
        Assert.Equal(50f, cam.fieldOfView, 3);
        Engine.Run(1);
        Assert.Equal(60f, cam.fieldOfView);
    }

    [Fact]
    public void AiCarsStopForTrafficAndThePlayer()
    {
        var scene = Hud();
        var taxi = scene["taxi"].AddComponent<Traffic>();
        foreach (var t in new[] { "tyre1", "tyre2", "tyre3", "tyre4" }) scene[t].AddComponent<Animator>();
        scene.Add<TaxiStop>("TaxiFront");
        var other = scene.Collider("OtherCar", "Traffic");
        // A Traffic-tagged collider entering TaxiFront stops the taxi's Traffic and tyre
        // animators, and its exit restarts them.
        scene["TaxiFront"].SendMessage("OnTriggerEnter", other);
        Assert.False(taxi.enabled || scene["tyre3"].GetComponent<Animator>().enabled);
        scene["TaxiFront"].SendMessage("OnTriggerExit", other);
        Assert.True(taxi.enabled && scene["tyre3"].GetComponent<Animator>().enabled);

        var own = scene["taxi"];
        // TaxiStop2 on the taxi itself re-enables Traffic on exit, even after it was turned off.
        scene.Add<TaxiStop2>("taxi");
        taxi.enabled = false;
        own.SendMessage("OnTriggerExit", other);
        Assert.True(taxi.enabled);

        var stop = scene.Add<StopCar>("Crossing");
        stop.Car = own;
        var player = scene.Collider("PlayerBumper", "PlayerCollider2");
        // A PlayerCollider2 staying in the crossing stops the car. After it leaves, Traffic
        // resumes only after 3 s: still off at 2.9 s, on at 3.1 s.
        scene["Crossing"].SendMessage("OnTriggerStay", player);
        Assert.False(taxi.enabled);
        scene["Crossing"].SendMessage("OnTriggerExit", player);
        Engine.RunSeconds(2.9f);
        Assert.False(taxi.enabled);
        Engine.RunSeconds(0.2f);
        Assert.True(taxi.enabled);

        var tyre = scene.Add<TyresRotation>("TyreMesh");
        // The tyre mesh copies Wheel's x rotation within one frame.
        scene["Wheel"].transform.rotation = Quaternion.Euler(30f, 0f, 0f);
        Engine.Run(1);
        Assert.Equal(30f, tyre.transform.eulerAngles.x, 2);
    }

    static void Banks(Scene scene, string suffix, bool active)
    {
        // Sets all 80 objects of a bank, such as Playeroff17F2, active or inactive.
        for (int k = 1; k <= 80; k++) scene[$"Playeroff{k}{suffix}"].SetActive(active);
    }

    /// <summary>
    /// The distinct states of a bank's 80 objects, so {true} means all on.
    /// </summary>
    static bool[] Bank(Scene scene, string suffix) => Enumerable.Range(1, 80).Select(k => scene[$"Playeroff{k}{suffix}"].activeSelf).Distinct().ToArray();

    [Fact]
    public void RedLightFinesAndSignalsSwitch()
    {
        DrivingScene.LoadFromMainMenu();
        var scene = Hud();
        Banks(scene, "F2", true);
        Banks(scene, "F3", true);
        scene.Add<TrafficLightReset>("Signals");
        // TrafficLightReset's first frame turns bank F on and banks F2 and F3 off.
        Engine.Run(1);
        Assert.Equal(new[] { true }, Bank(scene, "F"));
        Assert.Equal(new[] { false }, Bank(scene, "F2"));
        Assert.Equal(new[] { false }, Bank(scene, "F3"));

        scene.Set(false, "Warning", "Challan");
        scene.Add<PlayerWarning1>("Signal1");
        scene.Add<PlayerWarning2>("Signal2");
        // The player entering Signal2 shows Warning. About 5 s later bank F goes off and F2 on:
        // unchanged at 4.9 s, swapped at 5.1 s.
        scene["Signal2"].SendMessage("OnTriggerEnter", scene.Collider("Car", "Player"));
        Assert.True(scene["Warning"].activeSelf);
        Engine.RunSeconds(4.9f);
        Assert.Equal(new[] { false }, Bank(scene, "F2"));
        Engine.RunSeconds(0.2f);
        Assert.Equal(new[] { true }, Bank(scene, "F2"));
        Assert.Equal(new[] { false }, Bank(scene, "F"));
        Banks(scene, "F", true);
        Banks(scene, "F2", false);
        // Starting again from F on and F2 off, Signal1 gives the same swap after 5.1 s.
        scene["Signal1"].SendMessage("OnTriggerEnter", scene.Collider("Car", "Player"));
        Engine.RunSeconds(5.1f);
        Assert.Equal(new[] { true }, Bank(scene, "F2"));
        Assert.Equal(new[] { false }, Bank(scene, "F"));

        Banks(scene, "F", true);
        // Each red-light pass fines 100: 500 becomes 400, then 300.
        PlayerPrefs.SetInt("P", 500);
        scene.Add<PlayerWarning3>("RedLight");
        Engine.Run(1);
        scene["RedLight"].SendMessage("OnTriggerEnter", scene.Collider("Car", "Player"));
        Assert.Equal(400, P);
        Assert.True(scene["Challan"].activeSelf && scene["ChallanCamera"].activeSelf);
        // The first fine switches to the challan view, hiding PlayerCar and RCCCamera, and shows
        // one interstitial. The second fine shows none, so AdsShown stays single.
        Assert.False(scene["PlayerCar"].activeSelf || scene["RCCCamera"].activeSelf);
        Assert.Equal(new[] { "Heyzap interstitial" }, Engine.AdsShown);
        Engine.Run(1);
        // A frame after the fine, bank F is off.
        Assert.Equal(new[] { false }, Bank(scene, "F"));
        scene["RedLight"].SendMessage("OnTriggerEnter", scene.Collider("Car", "Player"));
        Assert.Equal(300, P);
        Assert.Single(Engine.AdsShown);

        scene.Add<Warning1>("Warning11");
        scene.Add<LastWarning>("LastWarningPannel");
        // Both warning panels hide themselves about 2 s after they start: still on at 1.9 s, off
        // at 2.1 s.
        Engine.RunSeconds(1.9f);
        Assert.True(scene["Warning11"].activeSelf && scene["LastWarningPannel"].activeSelf);
        Engine.RunSeconds(0.2f);
        Assert.False(scene["Warning11"].activeSelf || scene["LastWarningPannel"].activeSelf);
        scene["Warning11"].SetActive(true);
        // A Warning11 turned back on is still on 1 s later.
        Engine.RunSeconds(1);
        Assert.True(scene["Warning11"].activeSelf);
    }

    [Fact]
    public void ACollisionFineTakes50OnceAndHidesTheSlip()
    {
        var scene = Hud();
        PlayerPrefs.SetInt("P", 500);
        scene.Set(false, "FineSlip");
        scene.Add<FineCollission>("Bumper");
        var slip = scene.Add<FineSlip>("FineSlip");
        slip.FineSlip1 = scene["FineSlip"];
        // A TrafficCar entering the bumper shows the slip at once. The 50 is taken somewhere
        // between 1.9 s and 3.9 s, by which time the slip has hidden too.
        scene["Bumper"].SendMessage("OnTriggerEnter", scene.Collider("OtherCar", "TrafficCar"));
        Assert.True(scene["FineSlip"].activeSelf);
        Engine.RunSeconds(1.9f);
        Assert.Equal(500, P);
        Engine.RunSeconds(2f);
        Assert.Equal(450, P);
        Assert.False(scene["FineSlip"].activeSelf);

        scene.Add<FineCar>("FineZone");
        scene["FineZone"].SendMessage("OnTriggerEnter", scene.Collider("PlayerBody", "PlayerFine"));
        // FineCar logs fine1 and then Fine for a PlayerFine collider, and nothing else.
        Assert.Equal(new[] { "fine1", "Fine" }, Debug.Messages);
    }

    [Fact]
    public void CheckpointsShowTheNextAndTheLastEndsTheChain()
    {
        // Index is static. Setting it to 2 first shows that starting the route puts it back to 0.
        PointCollection.Index = 2;
        var scene = Hud();
        var route = scene.Add<PointCollection>("Route");
        route.Points = Enumerable.Range(0, 3).Select(k => scene[$"Point{k}"]).ToArray();
        foreach (var p in route.Points)
        {
            p.transform.SetParent(scene["Route"].transform);
            p.AddComponent<PointCollission>();
            // Only the first point starts active.
            p.SetActive(p == route.Points[0]);
        }
        Engine.Run(1);
        Assert.Equal(0, PointCollection.Index);
        var car = scene.Collider("Car", "Player");
        // Touching a point hides it, shows the next one and makes that one the arrow target.
        route.Points[0].SendMessage("OnTriggerEnter", car);
        Assert.False(route.Points[0].activeSelf);
        Assert.True(route.Points[1].activeSelf);
        Assert.Same(route.Points[1], PointCollection.ArrowRotationGameObject);
        route.Points[1].SendMessage("OnTriggerEnter", car);
        Assert.Equal(2, PointCollection.Index);
        // The last point gets a 45-degree yaw. Touching it hides the point, zeroes its yaw and
        // clears the arrow target, which ends the chain.
        route.Points[2].transform.rotation = Quaternion.Euler(0f, 45f, 0f);
        route.Points[2].SendMessage("OnTriggerEnter", car);
        Assert.False(route.Points[2].activeSelf);
        Assert.Equal(0f, route.Points[2].transform.eulerAngles.y, 3);
        Assert.Null(PointCollection.ArrowRotationGameObject);
    }

    [Fact]
    public void RouteArrowsMapAndBrakeLights()
    {
        var scene = Hud();
        scene.Set(false, "A1", "MapPannel1", "Location");
        scene.Add<LocationArrow1>("Junction");
        scene.Add<OffPlayerBreakLight>("BrakeZone");
        var map = scene.Add<LocationPannel>("MapButton");
        scene.Add<T1>("Start1");
        scene.Add<F1>("Start2");
        // After the first frame, Location is shown and f is hidden.
        Engine.Run(1);
        Assert.True(scene["Location"].activeSelf);
        Assert.False(scene["f"].activeSelf);
        var car = scene.Collider("Car", "Player");
        // The junction shows arrow A1 only and keeps A2 to A4 hidden.
        scene["Junction"].SendMessage("OnTriggerEnter", car);
        Assert.True(scene["A1"].activeSelf);
        Assert.False(scene["A2"].activeSelf || scene["A3"].activeSelf || scene["A4"].activeSelf);
        // The brake zone turns off brake lights p1 to p4.
        scene["BrakeZone"].SendMessage("OnTriggerEnter", car);
        Assert.False(scene["p1"].activeSelf || scene["p2"].activeSelf || scene["p3"].activeSelf || scene["p4"].activeSelf);
        // MapPannel toggles MapPannel1 together with the map camera.
        map.MapPannel();
        Assert.True(scene["MapPannel1"].activeSelf && scene["MapCamera"].activeSelf);
        map.MapPannel();
        Assert.False(scene["MapPannel1"].activeSelf || scene["MapCamera"].activeSelf);
    }
}
