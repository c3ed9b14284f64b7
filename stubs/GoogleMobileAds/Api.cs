// Stand-in for the Google Mobile Ads plug-in (GoogleMobileAds.Api), native app-install ads only. Nothing is
// fetched: a load succeeds with a blank icon unless the host has set AdLoader.failWith.
using System;
using UnityEngine;

namespace GoogleMobileAds.Api
{
    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build() => new AdRequest();
        }
    }

    public class AdFailedToLoadEventArgs : EventArgs { }

    public class NativeAppInstallAdEventArgs : EventArgs
    {
        public NativeAppInstallAd nativeAd;
    }

    public class NativeAppInstallAd
    {
        readonly Texture2D icon = new Texture2D(1, 1);
        public Texture2D GetIconTexture() => icon;
        public bool RegisterIconImageGameObject(GameObject go) => true;
    }

    public class AdLoader
    {
        /// <summary>Set by the host: the next loads fail (no fill) until it is null again.</summary>
        public static string failWith;
        static AdLoader() { Engine.Resetting += () => failWith = null; }

        public event EventHandler<NativeAppInstallAdEventArgs> OnNativeAppInstallAdLoaded;
        public event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

        public void LoadAd(AdRequest request)
        {
            if (failWith != null) OnAdFailedToLoad?.Invoke(this, new AdFailedToLoadEventArgs());
            else OnNativeAppInstallAdLoaded?.Invoke(this, new NativeAppInstallAdEventArgs { nativeAd = new NativeAppInstallAd() });
        }

        public class Builder
        {
            public Builder(string adUnitId) { }
            public Builder ForNativeAppInstallAd() => this;
            public AdLoader Build() => new AdLoader();
        }
    }
}
