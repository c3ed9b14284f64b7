/*
 * Requests one native app-install ad when the component starts, showing AdContainer on success and
 * hiding it on failure. The load handler only stores the ad and raises a flag; Update then copies
 * the ad's icon into AdIconQuad's material and registers that quad with the ad, once per
 * successful load.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class BillBoards : MonoBehaviour
{

    public GameObject AdContainer;
    public GameObject AdIconQuad;
    private NativeAppInstallAd appInstallAd;
    private bool appInstallAdLoaded;
    /// <summary>
    /// Shared by every instance of this class; Start resets it to false and only a successful load
    /// sets it true, while a failure leaves it unchanged.
    /// </summary>
    public static bool adOn;

    void Start()
    {
        adOn = false;
        LoadAD();
    }
    void Update()
    {

        if (appInstallAdLoaded)
        {
            appInstallAdLoaded = false;
            Texture2D iconTex = appInstallAd.GetIconTexture();
            AdIconQuad.GetComponent<MeshRenderer>().material.mainTexture = iconTex;
            appInstallAd.RegisterIconImageGameObject(AdIconQuad);
        }
    }
    void HandleNativeAppInstallAdLoaded(object sender, NativeAppInstallAdEventArgs args)
    {
        AdContainer.SetActive(true);
        appInstallAd = args.nativeAd;
        appInstallAdLoaded = true;
        adOn = true;
    }
    void HandleNativeAdFailed(object sender, AdFailedToLoadEventArgs args)
    {
        AdContainer.SetActive(false);
    }
    public void LoadAD()
    {
        AdLoader adLoader = new AdLoader.Builder("ca-app-pub-0000000000000000/0000000000").ForNativeAppInstallAd().Build();
        adLoader.OnAdFailedToLoad += HandleNativeAdFailed;
        adLoader.OnNativeAppInstallAdLoaded += HandleNativeAppInstallAdLoaded;
        adLoader.LoadAd(new AdRequest.Builder().Build());
    }

}
