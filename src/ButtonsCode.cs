/*
 * Handles the driving screen's buttons: forward and reverse, the right-side lights, the map view,
 * and pausing, resuming, restarting or leaving the level. Pause stops the car's controller and
 * audio, shows the pause panel and sets Time.timeScale to 0, and Resume undoes each of those
 * steps. Unless the ADSUNLOCK preference is 1, Pause hides the banner and may show a full-screen
 * ad, and Resume shows the banner again.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;
using admob;

public class ButtonsCode : MonoBehaviour {

	public GameObject Player;
	public GameObject FailedPanel;
	public GameObject CompletePanel;

	public GameObject Car;
	public GameObject CODE;

	public GameObject Gas;
	public GameObject Brake;
	public GameObject RB;
	public GameObject FB;

	public GameObject PausePannel;

	public GameObject MapPannel;
	public GameObject MapCamera;
	public GameObject Map;

	public GameObject RightLight1;
	public GameObject LeftLight1;
	public GameObject RightLight2;
	public GameObject LeftLight2;
	public GameObject RightLight3;
	public GameObject LeftLight3;
	public GameObject RightLight4;
	public GameObject LeftLight4;
	public GameObject RightLight5;
	public GameObject LeftLight5;
	public GameObject RightLight6;
	public GameObject LeftLight6;
	public GameObject RightLight7;
	public GameObject LeftLight7;
	public GameObject RightLight8;
	public GameObject LeftLight8;
	public GameObject RightLight9;
	public GameObject LeftLight9;
	public GameObject RightLight10;
	public GameObject LeftLight10;

	/// <summary>
	/// Goes up by one on each RightButton press that turns the right lights on, and drops back to 0
	/// when they are turned off.
	/// </summary>
	int count;
	int c;
	/// <summary>
	/// Allows one full-screen ad per component lifetime: Start sets it to true, and the first Pause
	/// that reaches the ad chain sets it to false.
	/// </summary>
	bool OnlyOnce;

	// Use this for initialization
	void Start () {
		OnlyOnce = true;
		if (PlayerPrefs.GetInt("ADSUNLOCK") == 1) {
			
		}else {


		}
	}

	void Update(){

		// Update still runs at timeScale 0, so the controller stays off while any of the three
		// panels is active. Resume re-enables the controller and hides the pause panel in the same
		// call, so the next frame does not switch the controller off again.
		if (PausePannel.activeInHierarchy == true || CompletePanel.activeInHierarchy == true || FailedPanel.activeInHierarchy == true) {

			Player.GetComponentInChildren<RCCCarControllerV2>().enabled = false;

		}

	}

	public void CashButton(){

		CODE.SetActive (true);

	}

	public void OK(){

		CODE.SetActive (false);

	}

	public void ReverseButton(){
		StaticVariables.isReverse=true;

		RB.SetActive(false);
		FB.SetActive(true);

		Gas.SetActive(false);
		// The Image component's enabled flag is separate from the object's active state, so both
		// are set to match.
		Gas.GetComponent<Image>().enabled=false;

		Brake.SetActive(true);
		Brake.GetComponent<Image>().enabled=true;

	}

	public void ForwardButton(){

		StaticVariables.isReverse = false;

		RB.SetActive(true);
		FB.SetActive(false);

		Gas.SetActive(true);
		Gas.GetComponent<Image>().enabled=true;

		Brake.SetActive(false);
		Brake.GetComponent<Image>().enabled=false;
	}

	public void RightButton(){


		// While the right lights are off, a press turns on all ten right lights and turns off the
		// left ones. While they are on, it turns all twenty off.
		if(!RightLight1.activeSelf){
			// RightLight1 alone decides which branch runs, and the other nineteen lights follow
			// it.
			LeftLight1.SetActive(false);
			RightLight1.SetActive(true);

			LeftLight2.SetActive(false);
			RightLight2.SetActive(true);

			LeftLight3.SetActive(false);
			RightLight3.SetActive(true);

			LeftLight4.SetActive(false);
			RightLight4.SetActive(true);

			LeftLight5.SetActive(false);
			RightLight5.SetActive(true);

			LeftLight6.SetActive(false);
			RightLight6.SetActive(true);

			LeftLight7.SetActive(false);
			RightLight7.SetActive(true);

			LeftLight8.SetActive(false);
			RightLight8.SetActive(true);		

			LeftLight9.SetActive(false);
			RightLight9.SetActive(true);

			LeftLight10.SetActive(false);
			RightLight10.SetActive(true);		

			count++;

		} else if(RightLight1.activeSelf){
			LeftLight1.SetActive(false);
			RightLight1.SetActive(false);

			LeftLight2.SetActive(false);
			RightLight2.SetActive(false);

			LeftLight3.SetActive(false);
			RightLight3.SetActive(false);

			LeftLight4.SetActive(false);
			RightLight4.SetActive(false);

			LeftLight5.SetActive(false);
			RightLight5.SetActive(false);

			LeftLight6.SetActive(false);
			RightLight6.SetActive(false);

			LeftLight7.SetActive(false);
			RightLight7.SetActive(false);

			LeftLight8.SetActive(false);
			RightLight8.SetActive(false);		

			LeftLight9.SetActive(false);
			RightLight9.SetActive(false);

			LeftLight10.SetActive(false);
			RightLight10.SetActive(false);		

			count = 0;
		}
	}

	public void MapButton(){

		MapPannel.SetActive (true);
		MapCamera.SetActive (true);
		Map.SetActive (true);

	}

	public void CloseButton(){

		MapPannel.SetActive (false);
		MapCamera.SetActive (false);
		Map.SetActive (false);

	}

	public void Pause(){

		Player.GetComponentInChildren<RCCCarControllerV2>().enabled = false;

		if (PlayerPrefs.GetInt("ADSUNLOCK") == 1) {

		}else {

			Admob.Instance().removeBanner("defaultBanner");

			if (OnlyOnce == true) {
				// Networks are tried in a fixed order: Vungle, then Unity Ads, then an AdMob
				// interstitial, with StartApp as the fallback when none is ready. Every branch
				// clears OnlyOnce, so later pauses show no ad.
				if (Vungle.isAdvertAvailable("YOUR_VUNGLE_PLACEMENT_ID")) {
					Vungle.playAd("YOUR_VUNGLE_PLACEMENT_ID");
					OnlyOnce = false;
				}else if(Advertisement.IsReady()){
					Advertisement.Show();
					OnlyOnce = false;

				} else if (Admob.Instance ().isInterstitialReady ()) {
					Admob.Instance().showInterstitial();
					Admob.Instance().loadInterstitial();
					OnlyOnce = false;
				} else {
					StartApp.StartAppWrapper.showAd ();
					StartApp.StartAppWrapper.loadAd ();
					OnlyOnce = false;
				}
			}
		}

		Car.GetComponent<RCCCarControllerV2>().enabled = false;
		Car.GetComponent<AudioSource>().enabled = false;

		PausePannel.SetActive (true);

		// This is set last, after the panel is shown. UI buttons still respond at timeScale 0,
		// which is how Resume can be reached.
		Time.timeScale = 0;

	}

	public void Resume(){

		Player.GetComponentInChildren<RCCCarControllerV2>().enabled = true;

		if (PlayerPrefs.GetInt("ADSUNLOCK") == 1) {

		}else {

			Admob.Instance ().showBannerRelative (AdSize.SmartBanner, AdPosition.TOP_LEFT, 0, "defaultBanner");

		}

		Car.GetComponent<RCCCarControllerV2>().enabled = true;
		Car.GetComponent<AudioSource>().enabled = true;

		PausePannel.SetActive (false);

		Time.timeScale = 1;

	}

	public void Restart(){

		Player.GetComponentInChildren<RCCCarControllerV2>().enabled = true;

		Admob.Instance().showBannerRelative(AdSize.SmartBanner, AdPosition.TOP_LEFT, 0, "defaultBanner");

		// Time.timeScale is global and survives a scene load, so it is put back to 1 before
		// loading. Otherwise the new scene would start frozen.
		Time.timeScale = 1;
		Application.LoadLevel("Environment");

	}

	public void Loading(){


		Time.timeScale = 1;
		
		Application.LoadLevel("EnvironmentToMainMenu");

	}

	public void Garage(){

		Admob.Instance().removeBanner("defaultBanner");


		// As in Restart, time runs again before the scene switches, which matters when this is
		// called from the paused state.
		Time.timeScale = 1;
		
		Application.LoadLevel("EnvironmentToGarage");

	}

}
