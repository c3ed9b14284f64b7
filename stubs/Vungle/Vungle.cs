// Stand-in for the Vungle ads plug-in (global class Vungle). Nothing is shown: a placement that was set up at
// init and loaded counts as available; playing it counts as finished and is recorded in UnityEngine.Engine.AdsShown.
using System;
using System.Collections.Generic;
using UnityEngine;

public class AdFinishedEventArgs : EventArgs { }

public static class Vungle
{
    static readonly HashSet<string> placements = new HashSet<string>();
    static readonly HashSet<string> loaded = new HashSet<string>();
    static Vungle() { Engine.Resetting += () => { placements.Clear(); loaded.Clear(); onAdFinishedEvent = null; }; }

    public static event Action<string, AdFinishedEventArgs> onAdFinishedEvent;

    public static void init(string appId, string[] placementIds) => placements.UnionWith(placementIds);
    public static void loadAd(string placementId) { if (placements.Contains(placementId)) loaded.Add(placementId); }
    public static bool isAdvertAvailable(string placementId) => loaded.Contains(placementId);
    public static void playAd(string placementId)
    {
        if (!loaded.Remove(placementId)) return;
        Engine.AdsShown.Add("Vungle " + placementId);
        onAdFinishedEvent?.Invoke(placementId, new AdFinishedEventArgs());
    }
}
