/*
 * Runs the drop-off for Level3 and advances to Level4. A Player entering the trigger freezes the
 * car and shows the drop panel and camera, with the map camera and cash text following on timers.
 * Skip credits 150, the largest payout among these triggers, then starts the exit animations,
 * which chain through t2 into LevelCompleted. t5 is public and is the only method here that gives
 * control back and swaps the levels.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using GoogleMobileAds;
using StartApp;
public class DropTrigger3 : MonoBehaviour
{
  
	public GameObject LevelCompletePanel;
	      
    public GameObject Level3;
    public GameObject Level4;
	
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
	/// Set false by whichever ad branch runs and never reset, so this instance shows at most one
	/// interstitial.
	/// </summary>
	bool OnlyOnce=true;

	void OnTriggerEnter(Collider col)
	{
		if (col.gameObject.tag=="Player")
		{
			
			// Freezes the car by input and by physics. General.Next restores the input, t5 the physics.
			Car.GetComponent<RCCCarControllerV2>().enabled=false;
			DropPannel.SetActive(true);
			DropCamera.SetActive(true);
			Car.GetComponent<Rigidbody>().isKinematic=true;
			RccMainCamera.SetActive(false);
			Arrow.SetActive(false);
			// MapCamera2 turns on 0.1 s after entry, and the cash text and glow 2 s after entry.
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
         // GetInt returns 0 when P is absent, so the first payout stores 150, and a stored 200
         // becomes 350. Repeated Skip calls each add 150.
         PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") + 150);
	     // Without the cancel, a t3 still pending from entry would show the cash text and glow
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
		// t2 follows 2 s after Skip, and t2 queues LevelCompleted 5 s later, 7 s from Skip in all.
		Invoke("t2",2f);
		
	}
	void t2()
	{
		DropMan.GetComponent<Traffic>().enabled=true;
		DropMan.GetComponent<Animation>().Play("walking");
		// The completion panel waits until DropMan has been walking for five seconds.
		Invoke("LevelCompleted",5f);
		
	
	}
	public void t5()
	{
		   // The shared static counter rises once per t5 call, however many times t5 is called.
		   Count.count++;
DropCamera.SetActive(false);
		DropMan.SetActive(false);
		DropDoor.SetActive(false);
		ManSittingPannel.SetActive(false);
		RccMainCamera.SetActive(true);
		
		Level3.SetActive(false);
		// Only Level4 is active once these two lines run.
		Level4.SetActive(true);
			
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
		// Clearing the kinematic flag set on entry lets physics act on the car again.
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
        // A stored ADSUNLOCK of 1 bypasses every ad. Any other value, including the default 0 for
        // a missing key, takes the ad path.
        if (PlayerPrefs.GetInt("ADSUNLOCK") != 1)
        {
            admob.Admob.Instance().removeBanner("defaultBanner");
            if (OnlyOnce == true)
            {
                // The first provider that reports ready is shown, in the order Vungle, Unity Ads,
                // AdMob. StartApp runs unchecked when none of these is ready.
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
                    // Requests the next AdMob interstitial straight after showing the current one.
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
