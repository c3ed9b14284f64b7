/*
 * Runs the drop-off sequence that ends with Level5 switched off and Level6 switched on. When a
 * Player-tagged collider enters the trigger, the car is frozen and the view moves to the drop
 * camera, and timed Invoke calls then show the map and the cash text. Skip pays 120 into "P",
 * hides the driving controls and starts t2, which later calls LevelCompleted to show an ad and the
 * completion panel. t5 restores driving and swaps the level objects.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using StartApp;

public class DropTrigger5 : MonoBehaviour {
	public GameObject Level5;
	public GameObject Level6;
	public GameObject LevelCompletePanel;
	public GameObject TextCashReceived;
	public GameObject Glow;
	public GameObject Arrow;
	public GameObject MapCamera2;
	public GameObject DropPannel;
	public GameObject ManSittingPannel;
	public GameObject RccMainCamera;
	public GameObject DropTriggerCollider;
	public GameObject DropTriggerCollider2;
	public GameObject DropMan;
	public GameObject DropDoor;
	public GameObject ManDropAnim;
	public GameObject DropCamera;
	public GameObject Car;
	public GameObject Pause;
	public GameObject Location;
	public GameObject Credit;
	public GameObject Setting;
	public GameObject LightIndicator;
	public GameObject RaceBrake;
	public GameObject Gas;
	public GameObject Brake;
	public GameObject Right;
	public GameObject Left;
	public GameObject HandBrake;
	private bool OnlyOnce=true;

	void OnTriggerEnter(Collider col)
	{  
		
		if(col.gameObject.tag == "Player")
		{
			Car.GetComponent<RCCCarControllerV2>().enabled=false;
			DropPannel.SetActive(true);
			DropCamera.SetActive(true);
			// A kinematic body is not moved by physics, so the car stays put during the drop; t5
			// sets this back to false.
			Car.GetComponent<Rigidbody>().isKinematic=true;
			RccMainCamera.SetActive(false);
			Arrow.SetActive(false);
			
			// Both delays count from this trigger entry: the map camera appears after 0.1 s and
			// the cash text after 2 s.
			Invoke("t1",0.1f);
			Invoke("t3",2.0f);
		}
	}
	
	void t3()
	{
		TextCashReceived.SetActive(true);
		Glow.SetActive(true);
	}
	void t1()
	{
		MapCamera2.SetActive(true);
	}
	public void Skip()
	{
		// GetInt returns 0 for a missing key, so the first payout stores 120; every call adds
		// another 120, for example 300 becomes 420.
		PlayerPrefs.SetInt("P",PlayerPrefs.GetInt("P")+120);
		// Cancelling the pending t3 stops it from turning the cash text and glow back on right
		// after the lines below hide them.
		CancelInvoke("t3");
		TextCashReceived.SetActive(false);
		Glow.SetActive(false);
		MapCamera2.SetActive(false);
		DropPannel.SetActive(false);
		ManSittingPannel.SetActive(true);
		HandBrake.SetActive(false);
		HandBrake.GetComponent<Image>().enabled=false;
		DropDoor.SetActive(true);
		DropMan.SetActive(true);
		DropMan.GetComponent<Animation>().Play("Main"); 
		ManDropAnim.GetComponent<Animation>().Play("Main");
		Pause.SetActive(false);
		Location.SetActive(false);
		Credit.SetActive(false);
		Setting.SetActive(false);
		LightIndicator.SetActive(false);
		RaceBrake.SetActive(false);
		Gas.SetActive(false);
		Brake.SetActive(false);
		Right.SetActive(false);
		Left.SetActive(false);
		Right.GetComponent<Image>().enabled=false;
		Left.GetComponent<Image>().enabled=false;
		Gas.GetComponent<Image>().enabled=false;
		Brake.GetComponent<Image>().enabled=false;
		DropTriggerCollider.SetActive(false);
		// t2 runs 2 s from now and schedules LevelCompleted 5 s after that, so the panel appears 7
		// s after Skip.
		Invoke("t2",2.0f);
	}
	void t2()
	{
		DropMan.GetComponent<Traffic>().enabled=true;
		DropMan.GetComponent<Animation>().Play("walking");
		Invoke("LevelCompleted",5.0f);
	}
	/// <summary>
	/// Nothing in this class calls it, so the outside caller decides when play resumes after the
	/// drop.
	/// </summary>
	public void t5()
	{
		Count.count++;
		DropCamera.SetActive(false);
		DropMan.SetActive(false);
		DropDoor.SetActive(false);
		ManSittingPannel.SetActive(false);
		RccMainCamera.SetActive(true);
		
		Level5.SetActive(false);
		Level6.SetActive(true);
		
		Pause.SetActive(true);
		Location.SetActive(true);
		Credit.SetActive(true);
		Setting.SetActive(true);
		LightIndicator.SetActive(true);
		RaceBrake.SetActive(true);
		Gas.SetActive(true);
		Right.SetActive(true);
		Left.SetActive(true);
		Right.GetComponent<Image>().enabled=true;
		Left.GetComponent<Image>().enabled=true;
		Gas.GetComponent<Image>().enabled=true;
		
		Car.GetComponent<Rigidbody>().isKinematic=false;
		DropTriggerCollider.SetActive(true);
		DropTriggerCollider2.SetActive(false);
		HandBrake.SetActive(true);
		HandBrake.GetComponent<Image>().enabled=true;
		}
	void LevelCompleted()
	{
		// A missing ADSUNLOCK key reads as 0, so ads run unless the stored value is exactly 1.
		// Both branches end by showing LevelCompletePanel.
		if (PlayerPrefs.GetInt("ADSUNLOCK")!=1) 
		{
			admob.Admob.Instance ().removeBanner ("defaultBanner");
			// Providers are tried in order: Vungle, Unity Ads, an AdMob interstitial, and StartApp
			// last. Every branch clears OnlyOnce, so any later call skips straight to the panel.
			if (OnlyOnce){	
				if (Vungle.isAdvertAvailable("YOUR_VUNGLE_PLACEMENT_ID")) {
					Vungle.playAd("YOUR_VUNGLE_PLACEMENT_ID");	OnlyOnce=false;}
			else if (Advertisement.IsReady()) {
					Advertisement.Show();OnlyOnce=false;}
				else if (admob.Admob.Instance().isInterstitialReady())
				{
					admob.Admob.Instance ().showInterstitial ();
					admob.Admob.Instance ().loadInterstitial ();OnlyOnce=false;
				}
				else {StartAppWrapper.showAd();
					StartAppWrapper.loadAd ();OnlyOnce=false;}
			}
				
				LevelCompletePanel.SetActive(true);
		}
		else
			LevelCompletePanel.SetActive(true);
				
	}
}
