/*
 * Grants credit for rewarded video ads from several networks and runs a four-minute cooldown. A
 * button press calls ViewVideoAd, which tries Vungle, then AdMob, then Heyzap, then Unity Ads, in
 * that order. Vungle pays 100 through a finish handler, AdMob pays 50 before showing, and Heyzap
 * pays 10 from its listener. The Heyzap listener also saves the start time under "HE", which
 * TimeCheck reads each frame to show a countdown or the free spin button and to set CLICKABLE5.
 */
using UnityEngine;
using System;
using Heyzap;
using admob;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class CreditVideoAdd : MonoBehaviour
{
	public AudioClip Click;

	public GameObject spin;
	public GameObject AdNotAvaliable;
	public GameObject Timer;
	public Text RTime;
	private bool heyzaponce;
	private bool OnlyOnce2;
	private Action<string, AdFinishedEventArgs> vungleFinished;

	void Start ()
	{
		OnlyOnce2 = true;

		// The handler is kept so that OnDestroy can take it off again; else each object created
		// again would add 100 more for every finished Vungle ad.
		Vungle.onAdFinishedEvent += vungleFinished = (placementID, args) => {
			PlayerPrefs.SetInt ("P", PlayerPrefs.GetInt ("P") + 100);
		};


		// A rewarded video is requested up front so that isRewardedVideoReady can be true on the
		// first press.
		admob.Admob.Instance ().loadRewardedVideo (
			"YOUR_ADMOB_REWARDED_UNIT_ID");
		admob.Admob.Instance ().rewardedVideoEventHandler += onRewardedEvent;
	}

	/// <summary>
	/// Both subscriptions made in Start are removed here, so a destroyed panel no longer responds
	/// to these events.
	/// </summary>
	void OnDestroy ()
	{
		Vungle.onAdFinishedEvent -= vungleFinished;
		admob.Admob.Instance ().rewardedVideoEventHandler -= onRewardedEvent;
	}

	void onRewardedEvent (string eventName, string msg)
	{
	
		
		if (eventName == admob.AdmobEvent.onRewarded) {
			
		}
	}

	public void FiveStarButton ()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);

		
		ViewVideoAd();
		
		AudioSource.PlayClipAtPoint (Click, transform.position);
		
	}


	public void ViewVideoAd ()
	{
		// Only the first network that has an ad ready is used on each press; Unity Ads is the
		// fallback when none of the others is ready.
		if (Vungle.isAdvertAvailable ("YOUR_VUNGLE_PLACEMENT_ID")) {
			Vungle.playAd ("YOUR_VUNGLE_PLACEMENT_ID");
		} else if (admob.Admob.Instance ().isRewardedVideoReady ()) {
			// The 50 credits are added before the video is shown, so they do not depend on how the
			// video ends.
			PlayerPrefs.SetInt ("P", PlayerPrefs.GetInt ("P") + 50);

			admob.Admob.Instance ().showRewardedVideo ();					
			admob.Admob.Instance ().loadRewardedVideo ("YOUR_ADMOB_REWARDED_UNIT_ID");
		} else if (HZIncentivizedAd.isAvailable ()) {
			heyzaponce = false;
			// This listener is the only code here that writes "HE", so the cooldown starts only
			// through the Heyzap path.
			HZIncentivizedAd.AdDisplayListener listener = delegate (string state, string tag) {
			if (state.Equals("available")) {
				PlayerPrefs.SetInt("CLICKABLE5", 0);
				DateTime dateTime = System.DateTime.Now;
				string time = Convert.ToString(dateTime);
				PlayerPrefs.SetString("HE", time);
				Timer.SetActive(true);
				spin.SetActive(false);

					// heyzaponce is reset on each request, so the Heyzap bonus of 10 and its show
					// call happen once per request, however often the listener hears "available".
					if (!heyzaponce)
					{
						PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") + 10);
						HZIncentivizedAd.show();
						heyzaponce = true;
					}
				}
				
				if (state.Equals("fetch_failed")) {
				}
				
				if (state.Equals("incentivized_result_complete")) {
				}
			
		};
		
		HZIncentivizedAd.setDisplayListener (listener);
	
		} else 
		{
			ShowAD("rewardedVideoZone");
		}

		// The fetch runs after whichever branch was taken, including the Vungle, AdMob and Unity
		// Ads paths.
		HZIncentivizedAd.fetch ();

	}


	public void ShowAD (string zone = "rewardedVideoZone")
	{
		ShowOptions options = new ShowOptions ();
		options.resultCallback = AdCallbackHandler;
		
		Advertisement.Show (zone, options);
	}


	/// <summary>
	/// Only a failed Unity Ads show changes the UI, by showing the AdNotAvaliable object; a skip is
	/// only logged.
	/// </summary>
	private void AdCallbackHandler (ShowResult result)
	{
		switch (result) {
				
		case ShowResult.Finished:
			if (PlayerPrefs.GetInt ("reward") == 1) {
			}
				
			break;
		case ShowResult.Skipped:
				
			Debug.Log ("Ad Skipped");
			break;
		case ShowResult.Failed:
			Debug.Log ("Ad failed");
			AdNotAvaliable.SetActive (true);
			break;
		}
	}



	void Update ()
	{
		TimeCheck ();
	}

	public void TimeCheck ()
	{
		if (PlayerPrefs.HasKey ("HE")) {
			string thetime = PlayerPrefs.GetString ("HE");
			DateTime oldtime = Convert.ToDateTime (thetime);
			DateTime newtime = DateTime.Now;
			TimeSpan difference = newtime.Subtract (oldtime);
			if (difference.TotalMinutes >= 4) {
				spin.SetActive (true);
				PlayerPrefs.SetInt ("CLICKABLE5", 1);
				RTime.text = "Free";
				
			} else {
				spin.SetActive (false);
				Timer.SetActive (true);
				// Counts down from four minutes: after 90 seconds, Minutes is 1 and Seconds is 30,
				// so the text is "2:29".
				RTime.text = (3 - difference.Minutes).ToString () + ":" + (59 - difference.Seconds).ToString ();
			}
		}
		
	}
	
}
