/*
 * Checks the driving-scene scripts: timed loading scenes, the traffic-light lesson, random level
 * choice and car start points, the ride request, busy levels, passenger pick-up, drop-off pay and
 * ads, General.Next, and the ad objects shown with panels. Scenes come from Scene or
 * DrivingScene.Build. Scene's Wire step fills each unset public GameObject field with the shared
 * object of that name, so tests reach a script's targets through scene[name]. Numbered script
 * families are added by class name in loops over 1 to 10, and level 10 wraps to level 1 through n
 * % 10 + 1.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class RideTests : NewRun
{
    [Fact]
    public void LoadingScenesLoadTheirNextSceneOnTime()
    {
        // Each case gives a loading script, its delay in seconds and the scene it must load. At
        // 0.1 s short of the delay nothing may be loaded, and 0.2 s later, which is 0.1 s past the
        // delay, the named scene must be loaded.
        var cases = new (System.Action build, float delay, string next)[]
        {
            (() => Obj("L").AddComponent<LoadingToEnvironmentScript>(), 1f, "Environment"),
            (() => Obj("L").AddComponent<EnvironmentToGarage>(), 2f, "Garage"),
            (() => Obj("L").AddComponent<LoadingtoGarage>(), 2f, "Garage"),
            (() => Obj("L").AddComponent<EnvironmentToMainMenu>(), 2f, "MainMenu"),
        };
        foreach (var (build, delay, next) in cases)
        {
            // Each case starts from a reset so the Null check sees only this case's own load.
            Engine.Reset();
            build();
            Engine.RunSeconds(delay - 0.1f);
            Assert.Null(Application.loadedLevelName);
            Engine.RunSeconds(0.2f);
            Assert.Equal(next, Application.loadedLevelName);
        }
    }

    [Fact]
    public void TrafficLightLessonEndsInTheRandomLevels()
    {
        var scene = new Scene();
        // The six light objects start off and are shared through Wire by Warning and
        // TrafficSignalCode.
        scene.Set(false, "Red", "Yellow", "Green", "RedT", "YellowT", "GreenT");
        scene.Add<Warning>("WarningPannel");
        scene.Add<TrafficSignalCode>("Rules");
        // From here on, lookups of TrafficRulePannel return the RandomLevels object.
        scene.Objects["TrafficRulePannel"] = scene["RandomLevels"];
        Engine.Run(1);
        Assert.True(scene["Red"].activeSelf);
        Assert.False(scene["RandomLevels"].activeSelf);
        // After 5 s red has given way to yellow, with RedT on and green off. 6 s more turns green
        // on and GreenT off. 7 s after that, 18 s in all, RandomLevels shows, the warning hides
        // and TrafficCar is saved as 1.
        Engine.RunSeconds(5f);
        Assert.True(scene["RedT"].activeSelf && scene["Yellow"].activeSelf && !scene["Green"].activeSelf);
        Engine.RunSeconds(6f);
        Assert.True(scene["Green"].activeSelf && !scene["GreenT"].activeSelf);
        Engine.RunSeconds(7f);
        Assert.True(scene["RandomLevels"].activeSelf);
        Assert.False(scene["WarningPannel"].activeSelf);
        Assert.Equal(1, PlayerPrefs.GetInt("TrafficCar"));

        // Here TrafficSignalCode is wired to a separate TrafficRulePannel object, while
        // UpdateRandomLevels has its field pointed at RandomLevels by hand. After one run, that
        // object must be hidden and RandomLevels, set inactive just before, shown.
        Engine.Reset();
        scene = new Scene();
        var rules = scene.Add<TrafficSignalCode>("Rules");
        var levels = scene.Add<UpdateRandomLevels>("Levels");
        levels.TrafficRulePannel = scene["RandomLevels"];
        scene.Set(false, "RandomLevels");
        Engine.Run(1);
        Assert.False(scene["TrafficRulePannel"].activeSelf);
        Assert.True(scene["RandomLevels"].activeSelf);
    }

    [Fact]
    public void ARandomLevelStartsTheCarAtItsStartPointUntilItEntersIt()
    {
        var scene = DrivingScene.Build();
        // Each level's start point becomes a child of its level at x = 100·k, so the chosen level
        // can be told apart by x. All levels start inactive, so only the chooser can activate one.
        for (int k = 1; k <= 10; k++)
        {
            scene[$"Level{k}"].SetActive(false);
            var point = scene[$"Level{k}Position"];
            point.transform.SetParent(scene[$"Level{k}"].transform);
            point.transform.position = new Vector3(100f * k, 0f, 5f);
            scene.Add($"Level{k}Position", $"CarPositionLevel{k}");
            // Level 1's trigger class is Level1pOSITIONsCRIPT and the others are
            // Level{k}PositionScript. Because the classes differ, each one's public Level2Position
            // field is set to that level's point by reflection.
            var trigger = scene.Add($"Level{k}Position", k == 1 ? "Level1pOSITIONsCRIPT" : $"Level{k}PositionScript");
            trigger.GetType().GetField("Level2Position").SetValue(trigger, point);
        }
        var chooser = scene.Add<LevelSelectionRandomly>("LevelChooser");
        chooser.Levels = Enumerable.Range(1, 10).Select(k => scene[$"Level{k}"]).ToArray();
        // Two runs must leave exactly one level active with the car at its point. Moving the car
        // away and running once more shows it is put back.
        Engine.Run(2);
        var active = Enumerable.Range(1, 10).Where(k => scene[$"Level{k}"].activeSelf).ToArray();
        Assert.Single(active);
        var start = scene[$"Level{active[0]}Position"].transform.position;
        Assert.Equal(start.x, scene["Car"].transform.position.x);
        scene["Car"].transform.position = new Vector3(1f, 2f, 3f);
        Engine.Run(1);
        Assert.Equal(start.x, scene["Car"].transform.position.x);

        // Once the car, tagged Player, has entered the trigger, it is no longer pulled back: x
        // stays 1.
        scene[$"Level{active[0]}Position"].SendMessage("OnTriggerEnter", scene.Collider("Car", "Player"));
        scene["Car"].transform.position = new Vector3(1f, 2f, 3f);
        Engine.Run(1);
        Assert.Equal(1f, scene["Car"].transform.position.x);
    }

    [Fact]
    public void RideRequestHoldsTheCarUntilRideNow()
    {
        var scene = DrivingScene.Build();
        scene.Set(false, "CallPannel1", "Arrow");
        var call = scene.Add<Level1Call>("Level1");
        // The request falls between 9.9 s and 10.1 s. From then on the car is held, the call panel
        // shows and SetTrigger1 is hidden. RideNow releases the car, shows Arrow and hides the
        // panel.
        Engine.RunSeconds(9.9f);
        Assert.False(scene.Held());
        Engine.RunSeconds(0.2f);
        Assert.True(scene.Held());
        Assert.True(scene["CallPannel1"].activeSelf);
        Assert.False(scene["SetTrigger1"].activeSelf);
        call.RideNow();
        Assert.False(scene.Held());
        Assert.True(scene["Arrow"].activeSelf);
        Assert.False(scene["CallPannel1"].activeSelf);
    }

    [Fact]
    public void BusyMovesToTheNextLevelWithNoPay()
    {
        for (int n = 1; n <= 10; n++)
        {
            Engine.Reset();
            var scene = DrivingScene.Build();
            // n % 10 + 1 picks the following level and wraps 10 to 1: for n = 3 next is 4, for n =
            // 10 next is 1.
            int next = n % 10 + 1;
            scene.Set(false, $"Level{next}", "BlackPannel");
            scene["Car"].GetComponent<Rigidbody>().isKinematic = true;
            var busy = scene.Add($"Busy{n}", $"Level{n}Busy");
            // Busy is invoked by reflection because each Level{n}Busy is a separate class. It must
            // swap level n for the next, leave the car free, pay nothing (P stays 0 with no menu
            // grant) and show BlackPannel, which is gone within 2.1 s.
            Scene.Call(busy, "Busy");
            Assert.False(scene[$"Level{n}"].activeSelf);
            Assert.True(scene[$"Level{next}"].activeSelf);
            Assert.False(scene.Held());
            Assert.Equal(0, P);
            Assert.True(scene["BlackPannel"].activeSelf);
            Engine.RunSeconds(2.1f);
            Assert.False(scene["BlackPannel"].activeSelf);
        }
    }

    [Fact]
    public void PickUpBoardsThePassengerAndShowsTheMapUntilGo()
    {
        var scene = DrivingScene.Build();
        scene.Set(false, "DoorCode", "MapLocation2Pannel", "MapLocation2Camera");
        var sit = scene.Add<SitTrigger>("SitTrigger");
        scene.Add<ManSittingScript>("DoorCode");
        var call = scene.Add<Level1Call>("Level1");
        var passenger = scene["Passenger"];
        // The passenger starts at x = 10 and walks at speed 5 toward DoorPoint, which is left at
        // the origin, so after 2 s it is at x = 0.
        passenger.transform.position = new Vector3(10f, 0f, 0f);
        var walk = passenger.AddComponent<Traffic>();
        walk.Waypoints.Add(scene["DoorPoint"].transform);
        walk.Speed = 5f;
        var door = scene.Add<DoorOpenScript>("DoorTrigger");
        door.ManScriptOff = passenger;

        // Entering SitTrigger holds the car and opens DoorCode and ManSittingPannel. The passenger
        // reaching DoorTrigger plays the Main door animation and disables its Traffic walker,
        // which was handed over as ManScriptOff.
        scene["SitTrigger"].SendMessage("OnTriggerEnter", scene.Collider("Car", "Player"));
        Engine.RunSeconds(2f);
        Assert.True(scene.Held());
        Assert.True(scene["DoorCode"].activeSelf);
        Assert.True(scene["ManSittingPannel"].activeSelf);
        Assert.Equal(0f, passenger.transform.position.x, 3);
        scene["DoorTrigger"].SendMessage("OnTriggerEnter", scene.Collider("Passenger", "Man"));
        Assert.Equal("Main", scene["Door"].GetComponent<Animation>().playing);
        Assert.False(walk.enabled);

        // 12.1 s later the map panel replaces ManSittingPannel and the Man plays sit car. Go
        // releases the car and closes the map.
        Engine.RunSeconds(12.1f);
        Assert.True(scene["MapLocation2Pannel"].activeSelf);
        Assert.False(scene["ManSittingPannel"].activeSelf);
        Assert.Equal("sit car", scene["Man"].GetComponent<Animation>().playing);
        call.Go();
        Assert.False(scene.Held());
        Assert.False(scene["MapLocation2Pannel"].activeSelf);
    }

    /// <summary>
    /// Fare per level number; index 0 is unused because levels run from 1. Level 3 pays 150, level
    /// 4 pays 130 and the rest pay 120.
    /// </summary>
    static readonly int[] Fares = { 0, 120, 120, 150, 130, 120, 120, 120, 120, 120, 120 };

    static Scene FromMainMenuToDrive()
    {
        // The expected total of 500 plus the fare relies on passing through the main menu first.
        DrivingScene.LoadFromMainMenu();
        return DrivingScene.Build();
    }

    static Component AddDropTrigger(Scene scene, int n)
    {
        // The collider is tagged as a drop trigger by way of its parent, and the next level starts
        // inactive. DropTrigger is added for n = 1, DropTrigger{n} otherwise.
        scene["DropTriggers"].tag = "DropTrigger";
        scene["DropTriggerCollider"].transform.SetParent(scene["DropTriggers"].transform);
        scene.Set(false, "LevelCompletePanel", "DropPannel", "TextCashReceived", $"Level{n % 10 + 1}");
        return scene.Add("DropTriggerCollider", n == 1 ? "DropTrigger" : $"DropTrigger{n}");
    }

    [Fact]
    public void DropOffPaysTheFareThenShowsOneAdAndTheCompletePanel()
    {
        for (int n = 1; n <= 10; n++)
        {
            // PlayerPrefs are wiped each round so P holds only the menu grant before the fare.
            NewInstall();
            var scene = FromMainMenuToDrive();
            var drop = AddDropTrigger(scene, n);
            scene["DropTriggerCollider"].SendMessage("OnTriggerEnter", scene.Collider("Car", "Player"));
            Assert.True(scene.Held());
            Assert.True(scene["DropPannel"].activeSelf);
            // Within 2.1 s of entry the cash text shows. Skip pays the fare at once and hides the
            // collider. 2.1 s later DropMan walks again, and 5 s after that the complete panel
            // opens with exactly one Unity Ads entry.
            Engine.RunSeconds(2.1f);
            Assert.True(scene["TextCashReceived"].activeSelf);
            Scene.Call(drop, "Skip");
            Assert.Equal(500 + Fares[n], P);
            Assert.False(scene["DropTriggerCollider"].activeSelf);
            Engine.RunSeconds(2.1f);
            Assert.True(scene["DropMan"].GetComponent<Traffic>().enabled);
            Assert.Equal("walking", scene["DropMan"].GetComponent<Animation>().playing);
            Assert.False(scene["LevelCompletePanel"].activeSelf);
            Engine.RunSeconds(5f);
            Assert.True(scene["LevelCompletePanel"].activeSelf);
            Assert.Equal(new[] { "Unity Ads" }, Engine.AdsShown);
        }
        // With ADSUNLOCK set, the same 7.1 s after Skip still opens the complete panel but shows
        // no ad.
        NewInstall();
        PlayerPrefs.SetInt("ADSUNLOCK", 1);
        var unlocked = FromMainMenuToDrive();
        Scene.Call(AddDropTrigger(unlocked, 1), "Skip");
        Engine.RunSeconds(7.1f);
        Assert.True(unlocked["LevelCompletePanel"].activeSelf);
        Assert.Empty(Engine.AdsShown);
    }

    [Fact]
    public void NextReleasesTheCarMovesToTheNextLevelAndCountsTheRide()
    {
        // Count.count is static and is expected to survive Engine.Reset, so it is zeroed once here
        // and must equal n after the n-th Next.
        Count.count = 0;
        for (int n = 1; n <= 10; n++)
        {
            Engine.Reset();
            var scene = DrivingScene.Build();
            AddDropTrigger(scene, n);
            scene.Add<Count>("Count");
            var general = GeneralOf(scene);
            general.Levels = Enumerable.Range(1, 10).Select(k => scene[$"Level{k}"]).ToArray();
            // Before Next only level n is active, the car controller is disabled, the rigidbody is
            // kinematic and DropCamera is shown, so the test can see Next undo these.
            foreach (var level in general.Levels) level.SetActive(level == scene[$"Level{n}"]);
            scene["Car"].GetComponent<RCCCarControllerV2>().enabled = false;
            scene["Car"].GetComponent<Rigidbody>().isKinematic = true;
            scene["DropCamera"].SetActive(true);
            general.Next();
            Engine.Run(1);
            Assert.False(scene.Held());
            Assert.False(scene["DropCamera"].activeSelf);
            Assert.False(scene[$"Level{n}"].activeSelf);
            Assert.True(scene[$"Level{n % 10 + 1}"].activeSelf);
            Assert.False(scene["GameCompletePanel"].activeSelf);
            Assert.Equal(n, Count.count);
        }
        // After ten rides achievements 1 to 4 must be set and 5 must not.
        Assert.True(Count.achievement1 && Count.achievement2 && Count.achievement3 && Count.achievement4);
        Assert.False(Count.achievement5);
    }

    static General GeneralOf(Scene scene)
    {
        // HUD goes under RccCanvas with its own Canvas so its render mode can be checked. The
        // three panels start hidden, and General is given the car as Player.
        scene["HUD"].transform.SetParent(scene["RccCanvas"].transform);
        scene["HUD"].AddComponent<Canvas>();
        scene.Set(false, "PausePanel", "GameCompletePanel", "FailedPanel");
        var general = scene.Add<General>("General");
        general.Player = scene["Car"];
        return general;
    }

    [Fact]
    public void GeneralShowsTheAdObjectsOnlyWhileAPanelIsOpen()
    {
        var scene = DrivingScene.Build();
        GeneralOf(scene);
        scene["AdIconQuad"].AddComponent<MeshRenderer>();
        scene.Add<BillBoards>("BillBoard");
        // With no panel open the defaultBanner is listed, the ad objects are off and HUD renders
        // as an overlay. Opening GameCompletePanel removes the banner, shows the ad objects and
        // switches HUD to ScreenSpaceCamera. Closing it hides the ad objects again.
        Engine.Run(1);
        var canvas = scene["HUD"].GetComponent<Canvas>();
        Assert.Contains("defaultBanner", admob.Admob.Instance().banners);
        Assert.False(scene["Ad_Camera"].activeSelf || scene["BannerAds"].activeSelf || scene["Web_Add"].activeSelf);
        Assert.Equal(RenderMode.ScreenSpaceOverlay, canvas.renderMode);
        scene["GameCompletePanel"].SetActive(true);
        Engine.Run(1);
        Assert.DoesNotContain("defaultBanner", admob.Admob.Instance().banners);
        Assert.True(scene["Ad_Camera"].activeSelf && scene["SmallVideoADD"].activeSelf && scene["BannerAds"].activeSelf);
        Assert.Equal(RenderMode.ScreenSpaceCamera, canvas.renderMode);
        scene["GameCompletePanel"].SetActive(false);
        Engine.Run(1);
        Assert.False(scene["Ad_Camera"].activeSelf || scene["SmallVideoADD"].activeSelf || scene["BannerAds"].activeSelf);
    }
}
