/*
 * Handles the drop-off at the end of Level2 and the switch to Level3. A Player entering the
 * trigger stops the car and shows the drop view, with the map camera and cash display timed in by
 * Invoke. Skip pays 120 into the saved total, plays the exit animations and chains through t2 to
 * LevelCompleted, which may show one ad and then opens the panel. t5 is public and restores the
 * driving view and controls.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using GoogleMobileAds;
using StartApp;
public class DropTrigger2 : MonoBehaviour
{
  
	public GameObject LevelCompletePanel;
	      
    public GameObject Level2;
    public GameObject Level3;
	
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
	/// Each ad branch sets this to false, and nothing sets it back to true. So only the first
	/// LevelCompleted call on this component can show an interstitial.
	/// </summary>
	bool OnlyOnce=true;

	void OnTriggerEnter(Collider col)
	{
		if (col.gameObject.tag=="Player")
		{
			
			// Controller off plus a kinematic body keeps the car still until General.Next turns the
			// controller back on and calls t5, which clears the kinematic flag.
			Car.GetComponent<RCCCarControllerV2>().enabled=false;
			DropPannel.SetActive(true);
			DropCamera.SetActive(true);
			Car.GetComponent<Rigidbody>().isKinematic=true;
			RccMainCamera.SetActive(false);
			Arrow.SetActive(false);
			// t1 fires 0.1 s after entry and t3 at 2 s. A second Player entry queues another pair.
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
         // With P stored as 80, this writes 200. With no P stored, GetInt reads 0 and the result
         // is 120.
         PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") + 120);
	     // Cancelling the pending t3 keeps the cash text and glow hidden when Skip comes before 2
	     // s have passed since entry.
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
			// The collider stays off until t5 activates it again.
			DropTriggerCollider.SetActive(false);
		Invoke("t2",2f);
		
	}
	void t2()
	{
		DropMan.GetComponent<Traffic>().enabled=true;
		DropMan.GetComponent<Animation>().Play("walking");
		// Counting from Skip, the panel step runs after 2 + 5 = 7 seconds.
		Invoke("LevelCompleted",5f);
		
	
	}
	public void t5()
	{
		   // Count.count is shared static state and goes up once for every t5 call.
		   Count.count++;
DropCamera.SetActive(false);
		DropMan.SetActive(false);
		DropDoor.SetActive(false);
		ManSittingPannel.SetActive(false);
		RccMainCamera.SetActive(true);
		
		// Level2 goes off before Level3 comes on, so only the next level is active afterwards.
		Level2.SetActive(false);
		Level3.SetActive(true);
			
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
        HandBrake.GetComponent<Image>().enabled = true;
	}

	/*
   Complete level code
   */
	void LevelCompleted()
    {
        // Any ADSUNLOCK value other than 1, including the 0 read for a missing key, lets ads run.
        if (PlayerPrefs.GetInt("ADSUNLOCK") != 1)
        {
            // The banner removal sits outside the OnlyOnce check, so it repeats on every call that
            // takes the ad path.
            admob.Admob.Instance().removeBanner("defaultBanner");
            if (OnlyOnce == true)
            {
                // Vungle goes first, then Unity Ads, then AdMob. StartApp is the fallback and has
                // no readiness check.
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
