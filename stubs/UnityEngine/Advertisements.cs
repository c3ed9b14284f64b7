// Stand-in for Unity Ads (UnityEngine.Advertisements). Nothing is shown: once initialised an ad is ready, and
// one asked for counts as shown and finished, recorded in UnityEngine.Engine.AdsShown.
using System;

namespace UnityEngine.Advertisements
{
    public enum ShowResult { Failed, Skipped, Finished }

    public class ShowOptions
    {
        public Action<ShowResult> resultCallback;
    }

    public static class Advertisement
    {
        static bool initialized;
        static Advertisement() { Engine.Resetting += () => initialized = false; }

        public static void Initialize(string gameId) => initialized = true;
        public static bool IsReady() => initialized;
        public static void Show() => Show(null, null);
        public static void Show(string placementId, ShowOptions options)
        {
            if (initialized) Engine.AdsShown.Add("Unity Ads" + (placementId == null ? "" : " " + placementId));
            options?.resultCallback?.Invoke(initialized ? ShowResult.Finished : ShowResult.Failed);
        }
    }
}
