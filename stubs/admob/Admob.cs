// Stand-in for the AdMob plug-in (namespace admob). Nothing is shown: a loaded ad that is asked for counts as
// shown and finished, and is recorded in UnityEngine.Engine.AdsShown.
using System.Collections.Generic;
using UnityEngine;

namespace admob
{
    public delegate void AdmobEventHandler(string eventName, string msg);

    public static class AdmobEvent
    {
        public const string onRewarded = "onRewarded";
    }

    public class AdSize
    {
        public static readonly AdSize SmartBanner = new AdSize();
    }

    public static class AdPosition
    {
        public const int TOP_LEFT = 1;
    }

    public class Admob
    {
        static Admob instance;
        static Admob() { Engine.Resetting += () => instance = null; }
        public static Admob Instance() => instance ??= new Admob();

        bool interstitialReady, rewardedReady;
        /// <summary>Names of the banners now on screen.</summary>
        public readonly HashSet<string> banners = new HashSet<string>();
        public event AdmobEventHandler rewardedVideoEventHandler;

        public void initAdmob(string bannerId, string interstitialId) { }
        public void loadInterstitial() => interstitialReady = true;
        public bool isInterstitialReady() => interstitialReady;
        public void showInterstitial()
        {
            if (!interstitialReady) return;
            interstitialReady = false;
            Engine.AdsShown.Add("AdMob interstitial");
        }

        public void loadRewardedVideo(string unitId) => rewardedReady = true;
        public bool isRewardedVideoReady() => rewardedReady;
        public void showRewardedVideo()
        {
            if (!rewardedReady) return;
            rewardedReady = false;
            Engine.AdsShown.Add("AdMob rewarded video");
            rewardedVideoEventHandler?.Invoke(AdmobEvent.onRewarded, "");
        }

        public void showBannerRelative(AdSize size, int position, int marginY, string instanceName) => banners.Add(instanceName);
        public void removeBanner(string instanceName) => banners.Remove(instanceName);
        public void removeNativeBanner(string instanceName) => banners.Remove(instanceName);
    }
}
