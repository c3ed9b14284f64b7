/*
 * Handles the drop-off that closes Level4 and opens Level5. When the Player enters the trigger,
 * the car is frozen and the drop view appears, and Invoke timers bring in the map camera and cash
 * display. Skip credits 130, plays the exit animations and schedules t2, which in turn schedules
 * LevelCompleted to show one ad and the panel. t5 is public, restores cameras and controls, and
 * performs the level swap.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using GoogleMobileAds;
using StartApp;
public class DropTrigger4 : MonoBehaviour
{
  
	public GameObject LevelCompletePanel;
	      
    public GameObject Level4;
    public GameObject Level5;
	
		//For Enabledisable Part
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

	/// <summary>
	/// Cleared by whichever ad branch runs and never set back, so LevelCompleted shows at most one
	/// interstitial per component.
	/// </summary>
	bool OnlyOnce=true;

	void OnTriggerEnter(Collider col)
	{
		if (col.gameObject.tag=="Player")
		{
			
			// Disabling control and making the body kinematic stop the car completely. General.Next
			// turns the controller back on and calls t5, which clears the kinematic flag.
			Car.GetComponent<RCCCarControllerV2>().enabled=false;
			DropPannel.SetActive(true);
			DropCamera.SetActive(true);
			Car.GetComponent<Rigidbody>().isKinematic=true;
			RccMainCamera.SetActive(false);
			Arrow.SetActive(false);
			// Delays count from entry: 0.1 s for MapCamera2, 2 s for the cash text and glow.
			Invoke("t1",.1f);
				Invoke("t3",2f);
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
         // A missing P reads as 0, so the first payout saves 130, and a stored 100 becomes 230.
         // Each Skip call adds again.
         PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") + 130);
	     // A Skip within 2 s of entry would otherwise let t3 show the cash text and glow right
	     // after they are hidden.
	     CancelInvoke("t3");
	     TextCashReceived.SetActive(false);
		Glow.SetActive(false);
		MapCamera2.SetActive(false);
		DropPannel.SetActive(false);
		ManSittingPannel.SetActive(true);
		    HandBrake.SetActive(false);
            HandBrake.GetComponent<Image>().enabled = false;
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
		// The collider stays inactive until t5 turns it back on.
		DropTriggerCollider.SetActive(false);
		// With Skip at time T, t2 runs at T+2 and LevelCompleted at T+7.
		Invoke("t2",2f);
		
	}
	void t2()
	{
		DropMan.GetComponent<Traffic>().enabled=true;
		DropMan.GetComponent<Animation>().Play("walking");
		Invoke("LevelCompleted",5f);
		
	
	}
	public void t5()
	{
		   // Count.count is a static shared counter, raised once per t5 call.
		   Count.count++;
DropCamera.SetActive(false);
		DropMan.SetActive(false);
		DropDoor.SetActive(false);
		ManSittingPannel.SetActive(false);
		RccMainCamera.SetActive(true);
		
		Level4.SetActive(false);
		// Only Level5 remains active after these two lines.
		Level5.SetActive(true);
			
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
		// Reverses the kinematic flag set on entry so the car responds to physics again.
		Car.GetComponent<Rigidbody>().isKinematic=false;
		
		DropTriggerCollider.SetActive(true);
		DropTriggerCollider2.SetActive(false);
		HandBrake.SetActive(true);
        HandBrake.GetComponent<Image>().enabled = true;
	}

	/*
   Complete level code
   */
	void LevelCompleted()
    {
        // ADSUNLOCK equal to 1 turns every ad off. Other values, including the 0 read for an
        // absent key, lead to the ad path.
        if (PlayerPrefs.GetInt("ADSUNLOCK") != 1)
        {
            // The banner removal runs on every call that takes the ad path, even after OnlyOnce is
            // false.
            admob.Admob.Instance().removeBanner("defaultBanner");
            if (OnlyOnce == true)
            {
                // Tries Vungle, then Unity Ads, then AdMob, and shows the first one ready.
                // StartApp is shown without a check when none of those is ready.
                if (Vungle.isAdvertAvailable("YOUR_VUNGLE_PLACEMENT_ID") == true)
                {
                    Vungle.playAd("YOUR_VUNGLE_PLACEMENT_ID");
                    OnlyOnce = false;
                }
                else if (Advertisement.IsReady() == true)
                {
                    Advertisement.Show();
                    OnlyOnce = false;
                }
                else if (admob.Admob.Instance().isInterstitialReady() == true)
                {
                    admob.Admob.Instance().showInterstitial();
                    admob.Admob.Instance().loadInterstitial();
                    OnlyOnce = false;
                }
                else
                {
                    StartAppWrapper.showAd();
                    StartAppWrapper.loadAd();
                    OnlyOnce = false;
                }
            }
        }
        else
        {
        }

        // The panel opens whether or not an ad was shown.
        LevelCompletePanel.SetActive(true);

		
	}
}
