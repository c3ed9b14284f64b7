// Stand-in for the StartApp ads plug-in (namespace StartApp). Nothing is shown: an ad that is asked for counts
// as shown, and is recorded in UnityEngine.Engine.AdsShown.
using UnityEngine;

namespace StartApp
{
    public static class StartAppWrapper
    {
        static bool loaded;
        static StartAppWrapper() { Engine.Resetting += () => loaded = false; }
        public static void init() { }
        public static void loadAd() => loaded = true;
        public static void showAd()
        {
            if (!loaded) return;
            loaded = false;
            Engine.AdsShown.Add("StartApp");
        }
        public static void showSplash() => Engine.AdsShown.Add("StartApp splash");
    }
}
