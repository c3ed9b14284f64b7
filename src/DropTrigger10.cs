/*
 * Drives the drop-off at the end of Level10. Entering the trigger as the Player opens the drop
 * view, and Skip credits 120 to the saved total and sets the passenger's exit going. Timed Invoke
 * calls lead from there to the level-complete panel and one ad. t5 is public and is the only
 * method here that restores driving. It turns Level10 off and Level1 on.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using GoogleMobileAds;
using StartApp;
public class DropTrigger10 : MonoBehaviour
{
  
	public GameObject LevelCompletePanel;
	      
    public GameObject Level10;
    public GameObject Level1;
	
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
	/// Starts true and is cleared by whichever ad branch runs, so later LevelCompleted calls on
	/// this instance show no further interstitial.
	/// </summary>
	bool OnlyOnce=true;

	void OnTriggerEnter(Collider col)
	{
		if (col.gameObject.tag=="Player")
		{
			
			// The car is frozen both by disabling its controller and by making its rigidbody
			// kinematic. General.Next turns the controller back on, then t5 clears the kinematic flag.
			Car.GetComponent<RCCCarControllerV2>().enabled=false;
			DropPannel.SetActive(true);
			DropCamera.SetActive(true);
			Car.GetComponent<Rigidbody>().isKinematic=true;
			RccMainCamera.SetActive(false);
			Arrow.SetActive(false);
			// Both delays are measured from entry: MapCamera2 appears at 0.1 s, and the cash text
			// and glow at 2 s.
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
		  // PlayerPrefs.GetInt returns 0 for a missing key, so P goes from 0 to 120 on the first
		  // payout, or from 500 to 620 later. Each Skip call pays again.
		  PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") + 120);
	     // Without this, an early Skip would be followed by t3 showing the cash text and glow that
	     // the next lines hide.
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
		// t2 runs 2 s after Skip and LevelCompleted 5 s after that, 7 s in all.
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
		   // The static counter rises by one on each t5 call.
		   Count.count++;
		DropCamera.SetActive(false);
		DropMan.SetActive(false);
		DropDoor.SetActive(false);
		ManSittingPannel.SetActive(false);
		RccMainCamera.SetActive(true);
		
		Level10.SetActive(false);
		// After the swap Level1 is the active level and Level10 is hidden.
		Level1.SetActive(true);
			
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
		// Clearing the flag set on entry hands the car back to physics.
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
        // Only a stored 1 under ADSUNLOCK turns ads off. A missing key reads as 0 and keeps them
        // on.
        if (PlayerPrefs.GetInt("ADSUNLOCK") != 1)
        {
            admob.Admob.Instance().removeBanner("defaultBanner");
            if (OnlyOnce == true)
            {
                // The chain stops at the first provider that reports ready. The StartApp branch
                // has no check, so it runs whenever the other three are not ready.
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
                    // A new interstitial is requested right after the current one is shown.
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
