using UnityEngine;
using UnityEngine.UI;

/// <summary>The driving scene's shared objects with the components its scripts reach for.</summary>
public static class DrivingScene
{
    public static Scene Build()
    {
        var scene = new Scene();
        var car = scene["Car"];
        car.tag = "Player";
        car.AddComponent<Rigidbody>();
        car.AddComponent<RCCCarControllerV2>();
        car.AddComponent<BoxCollider>();
        scene.Objects["Player"] = car;
        foreach (var n in new[] { "Right", "Left", "HandBrake", "Gas", "Brake" }) scene[n].AddComponent<Image>();
        foreach (var n in new[] { "DropMan", "ManDropAnim", "Man", "Door" }) scene[n].AddComponent<Animation>();
        scene["Door"].AddComponent<Animator>().enabled = false;
        scene["DropMan"].AddComponent<Traffic>().enabled = false;
        return scene;
    }

    /// <summary>The app as a player reaches the drive: the main menu sets up the ad networks, then the drive loads.</summary>
    public static void LoadFromMainMenu()
    {
        MainMenuScene.Build();
        Engine.Run(1);
        Application.LoadLevel("Environment");
        Engine.Run(1);
        Engine.AdsShown.Clear();
    }

    public static Collider Collider(this Scene scene, string name, string tag)
    {
        scene[name].tag = tag;
        return scene[name].GetComponent<Collider>() ?? scene[name].AddComponent<BoxCollider>();
    }

    public static bool Held(this Scene scene) =>
        scene["Car"].GetComponent<Rigidbody>().isKinematic && !scene["Car"].GetComponent<RCCCarControllerV2>().enabled;
}
