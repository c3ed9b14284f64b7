/*
 * Loads a native app-install ad at start and toggles AdContainer on the result. The success
 * handler stores the ad and sets appInstallAdLoaded; the next Update clears the flag, puts the
 * ad's icon texture on AdIconQuad's material and registers the quad with the ad, so this step runs
 * once per load.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class BillBoards1 : MonoBehaviour {

	public GameObject AdContainer;
	public GameObject AdIconQuad;
	private NativeAppInstallAd appInstallAd;
	private bool appInstallAdLoaded;
	/// <summary>
	/// Static per class, reset in Start and set only on success.
	/// </summary>
	public static bool adOn;


	void Start () 
	{
		adOn = false;
		LoadAD ();


	}
	void Update () {

		if(appInstallAdLoaded){
			appInstallAdLoaded = false;
			Texture2D iconTex = appInstallAd.GetIconTexture ();
			AdIconQuad.GetComponent<MeshRenderer> ().material.mainTexture = iconTex;
			appInstallAd.RegisterIconImageGameObject (AdIconQuad);


		}


	}
	void HandleNativeAppInstallAdLoaded (object sender, NativeAppInstallAdEventArgs args){
		AdContainer.SetActive (true);
		appInstallAd = args.nativeAd;
		appInstallAdLoaded = true;
		adOn = true;

	}
	void HandleNativeAdFailed (object sender, AdFailedToLoadEventArgs args){
		AdContainer.SetActive (false);

	}
	public void LoadAD(){
		AdLoader adLoader = new AdLoader.Builder ("ca-app-pub-0000000000000000/0000000000").ForNativeAppInstallAd ().Build ();
		adLoader.OnAdFailedToLoad += HandleNativeAdFailed;
		adLoader.OnNativeAppInstallAdLoaded += HandleNativeAppInstallAdLoaded;
		adLoader.LoadAd (new AdRequest.Builder ().Build ());


	}
}
