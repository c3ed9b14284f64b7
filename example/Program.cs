// The start: Unity's part for the first scene. Builds the main menu, runs frames, taps the buttons named on the
// command line (running a second of frames after each) and prints what came of it.
using System;
using System.Linq;
using UnityEngine;

class Program
{
    static int Main(string[] args)
    {
        var scene = MainMenuScene.Build();
        var buttons = scene.Buttons();
        Engine.RunSeconds(1f);
        Console.WriteLine($"Main menu: P {PlayerPrefs.GetInt("P")}, banner {(scene.BannerAd.activeSelf ? "on" : "off")}");
        foreach (var name in args)
        {
            if (Application.loadedLevelName != null || Application.QuitRequested) break;
            if (!buttons.TryGetValue(name, out var tap))
            {
                Console.Error.WriteLine($"No button '{name}'. Buttons: {string.Join(", ", buttons.Keys)}");
                return 2;
            }
            tap();
            Engine.RunSeconds(1f);
            Console.WriteLine($"tapped {name}: P {PlayerPrefs.GetInt("P")}, exit panel {(scene.ExitPannel.activeSelf ? "open" : "closed")}, music volume {scene.Music.volume}");
        }
        Console.WriteLine($"P {PlayerPrefs.GetInt("P")}");
        Console.WriteLine($"Ads shown: {string.Join(", ", Engine.AdsShown)}");
        Console.WriteLine($"URLs opened: {string.Join(", ", Application.OpenedURLs)}");
        Console.WriteLine($"Share intents started: {string.Join(", ", AndroidJavaObject.ActivitiesStarted.Select(i => $"{((AndroidJavaObject)i.extras["android.intent.extra.STREAM"]).value} \"{i.extras["android.intent.extra.TEXT"]}\""))}");
        Console.WriteLine($"Quit: {(Application.QuitRequested ? "yes" : "no")}");
        Console.WriteLine($"Scene loaded: {Application.loadedLevelName ?? "none"}");
        Console.WriteLine($"PlayerPrefs kept in {Application.persistentDataPath}");
        return 0;
    }
}
