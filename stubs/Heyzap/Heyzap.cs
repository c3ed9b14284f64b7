// Stand-in for the Heyzap ads plug-in (namespace Heyzap). Nothing is shown: a fetched ad that is asked for
// counts as shown and finished, and is recorded in UnityEngine.Engine.AdsShown.
using UnityEngine;

namespace Heyzap
{
    public static class HeyzapAds
    {
        public const int FLAG_NO_OPTIONS = 0;
        public static void Start(string publisherId, int options) { }
    }

    public static class HZInterstitialAd
    {
        static bool available;
        static HZInterstitialAd() { Engine.Resetting += () => available = false; }
        public static void Fetch() => available = true;
        public static bool IsAvailable() => available;
        public static void Show()
        {
            if (!available) return;
            available = false;
            Engine.AdsShown.Add("Heyzap interstitial");
        }
    }

    /// <summary>Rewarded video; the display listener hears "available" once fetched, and "show",
    /// "incentivized_result_complete" and "hide" when shown.</summary>
    public static class HZIncentivizedAd
    {
        public delegate void AdDisplayListener(string state, string tag);
        static bool available;
        static AdDisplayListener listener;
        static HZIncentivizedAd() { Engine.Resetting += () => { available = false; listener = null; }; }

        public static void setDisplayListener(AdDisplayListener l) => listener = l;
        public static bool isAvailable() => available;
        public static void fetch()
        {
            available = true;
            listener?.Invoke("available", "default");
        }
        public static void show()
        {
            if (!available) return;
            available = false;
            Engine.AdsShown.Add("Heyzap rewarded video");
            listener?.Invoke("show", "default");
            listener?.Invoke("incentivized_result_complete", "default");
            listener?.Invoke("hide", "default");
        }
    }
}
