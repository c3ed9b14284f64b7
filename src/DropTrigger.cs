/*
 * Runs the drop-off sequence when the player's car enters this trigger, then moves on from Level1
 * to Level2. OnTriggerEnter freezes the car and opens the drop view, and timed Invoke calls add
 * the map camera and the cash display. Skip pays the reward and starts the passenger's exit, which
 * chains through t2 to LevelCompleted about seven seconds later. t5 is public and is the only
 * method here that undoes the freeze and brings the driving controls back.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using GoogleMobileAds;
using StartApp;

public class DropTrigger : MonoBehaviour
{
  
	public GameObject LevelCompletePanel;
	      
    public GameObject Level1;
    public GameObject Level2;
	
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
	/// Guards the interstitial in LevelCompleted so this component shows at most one ad in its
	/// lifetime, because nothing sets it back to true.
	/// </summary>
	bool OnlyOnce=true;

	void OnTriggerEnter(Collider col)
	{
		// Only objects tagged Player start the sequence, and each such entry schedules another t1
		// and t3 because earlier Invokes are not cancelled.
		if (col.gameObject.tag=="Player")
		{
			
			Car.GetComponent<RCCCarControllerV2>().enabled=false;
			DropPannel.SetActive(true);
			DropCamera.SetActive(true);
			Car.GetComponent<Rigidbody>().isKinematic=true;
			RccMainCamera.SetActive(false);
			Arrow.SetActive(false);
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
		  // Adds the reward to the saved total under key P. GetInt gives 0 for a missing key, so
		  // the first payout stores 120, and a total of 300 becomes 420.
		  PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") + 120);
	     // If Skip comes within 2 s of entry, a pending t3 would show the cash text and glow again
	     // after the next lines hide them.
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
			DropTriggerCollider.SetActive(false);
		// If Skip is pressed at time T, t2 runs at T+2 and LevelCompleted at T+7.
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
		   // Count.count is a shared static counter raised once per t5 call.
		   Count.count++;
		DropCamera.SetActive(false);
		DropMan.SetActive(false);
		DropDoor.SetActive(false);
		ManSittingPannel.SetActive(false);
		RccMainCamera.SetActive(true);
		
		Level1.SetActive(false);
		Level2.SetActive(true);
			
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
		// Clearing the kinematic flag set on entry lets physics move the car again.
		Car.GetComponent<Rigidbody>().isKinematic=false;
		
		DropTriggerCollider.SetActive(true);
		HandBrake.SetActive(true);
        HandBrake.GetComponent<Image>().enabled = true;
		DropTriggerCollider2.SetActive(false);
	}

	/*
   Complete level code
   */
	void LevelCompleted()
    {
        // ADSUNLOCK set to 1 skips every ad call. Any other value, including the 0 read for a
        // missing key, takes the ad path.
        if (PlayerPrefs.GetInt("ADSUNLOCK") != 1)
        {
            admob.Admob.Instance().removeBanner("defaultBanner");
            if (OnlyOnce == true)
            {
                // Providers are tried in the order Vungle, Unity Ads, AdMob, StartApp, and the
                // first one that reports ready is shown. StartApp is used without any check
                // whenever none of the others is ready.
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

        LevelCompletePanel.SetActive(true);
       
		
	}
}
