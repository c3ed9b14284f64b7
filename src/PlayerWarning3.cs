/*
 * When an object tagged Player enters this trigger, shows at most one interstitial ad for the
 * lifetime of this component, unless the ADSUNLOCK preference is 1. It then switches from the RCC
 * camera and player car to the Challan object and its camera, subtracts 100 from the stored P
 * preference, and schedules t1 to deactivate eighty assigned objects. OnlyOnce is set in Start and
 * is the only state kept between calls. It gates the ad but not the camera switch or the
 * deduction, which repeat on every entry.
 */
using UnityEngine;

public class PlayerWarning3 : MonoBehaviour {

    /// <summary>
    /// Eighty Inspector-assigned objects that t1 deactivates in numeric order; each must be
    /// assigned, since t1 dereferences every one without a null check.
    /// </summary>
    public GameObject Playeroff1F;
    public GameObject Playeroff2F;
    public GameObject Playeroff3F;
    public GameObject Playeroff4F;
    public GameObject Playeroff5F;
    public GameObject Playeroff6F;
    public GameObject Playeroff7F;
    public GameObject Playeroff8F;
    public GameObject Playeroff9F;
    public GameObject Playeroff10F;
    public GameObject Playeroff11F;
    public GameObject Playeroff12F;
    public GameObject Playeroff13F;
    public GameObject Playeroff14F;
    public GameObject Playeroff15F;
    public GameObject Playeroff16F;
    public GameObject Playeroff17F;
    public GameObject Playeroff18F;
    public GameObject Playeroff19F;
    public GameObject Playeroff20F;
    public GameObject Playeroff21F;
    public GameObject Playeroff22F;
    public GameObject Playeroff23F;
    public GameObject Playeroff24F;
    public GameObject Playeroff25F;
    public GameObject Playeroff26F;
    public GameObject Playeroff27F;
    public GameObject Playeroff28F;
    public GameObject Playeroff29F;
    public GameObject Playeroff30F;
    public GameObject Playeroff31F;
    public GameObject Playeroff32F;
    public GameObject Playeroff33F;
    public GameObject Playeroff34F;
    public GameObject Playeroff35F;
    public GameObject Playeroff36F;
    public GameObject Playeroff37F;
    public GameObject Playeroff38F;
    public GameObject Playeroff39F;
    public GameObject Playeroff40F;
    public GameObject Playeroff41F;
    public GameObject Playeroff42F;
    public GameObject Playeroff43F;
    public GameObject Playeroff44F;
    public GameObject Playeroff45F;
    public GameObject Playeroff46F;
    public GameObject Playeroff47F;
    public GameObject Playeroff48F;
    public GameObject Playeroff49F;
    public GameObject Playeroff50F;
    public GameObject Playeroff51F;
    public GameObject Playeroff52F;
    public GameObject Playeroff53F;
    public GameObject Playeroff54F;
    public GameObject Playeroff55F;
    public GameObject Playeroff56F;
    public GameObject Playeroff57F;
    public GameObject Playeroff58F;
    public GameObject Playeroff59F;
    public GameObject Playeroff60F;
    public GameObject Playeroff61F;
    public GameObject Playeroff62F;
    public GameObject Playeroff63F;
    public GameObject Playeroff64F;
    public GameObject Playeroff65F;
    public GameObject Playeroff66F;
    public GameObject Playeroff67F;
    public GameObject Playeroff68F;
    public GameObject Playeroff69F;
    public GameObject Playeroff70F;
    public GameObject Playeroff71F;
    public GameObject Playeroff72F;
    public GameObject Playeroff73F;
    public GameObject Playeroff74F;
    public GameObject Playeroff75F;
    public GameObject Playeroff76F;
    public GameObject Playeroff77F;
    public GameObject Playeroff78F;
    public GameObject Playeroff79F;
    public GameObject Playeroff80F;

    /// <summary>
    /// Challan and ChallanCamera are activated, and RCCCamera deactivated, on each Player entry;
    /// nothing in this class switches them back.
    /// </summary>
    public GameObject Challan;
    public GameObject ChallanCamera;
    public GameObject RCCCamera;

    public GameObject PlayerCar;
    public GameObject LeaderboardManager;

    /// <summary>
    /// Gates the ad block so only the first qualifying entry shows an ad; true from Start until any
    /// ad branch runs.
    /// </summary>
    private bool OnlyOnce;

    void Start()
    {
        // Set explicitly because the default false would keep the ad block from ever running.
        OnlyOnce = true;
    }
    void OnTriggerEnter(Collider Col)
    {

        // The tag comparison is exact and case-sensitive; entries by any other collider do
        // nothing, including no deduction.
        if (Col.gameObject.tag == "Player")
        {
            // A stored ADSUNLOCK of 1 skips ads entirely; a missing key reads as 0, so ads are
            // still shown.
            if (PlayerPrefs.GetInt("ADSUNLOCK") != 1)
            {
                if (OnlyOnce == true)
                {
                    // Networks are tried in a fixed order: Heyzap, Vungle, AdMob, then StartApp.
                    // The first one that reports a ready ad is shown and the rest are skipped.
                    if (Heyzap.HZInterstitialAd.IsAvailable())
                    {
                        Heyzap.HZInterstitialAd.Show();
                        // Fetching after Show queues the next interstitial for a later call;
                        // loadInterstitial and loadAd below follow the same pattern.
                        Heyzap.HZInterstitialAd.Fetch();
                        OnlyOnce = false;
                    }
                    else if (Vungle.isAdvertAvailable("YOUR_VUNGLE_PLACEMENT_ID"))
                    {
                        Vungle.playAd("YOUR_VUNGLE_PLACEMENT_ID");
                        OnlyOnce = false;
                    }
                    else if (admob.Admob.Instance().isInterstitialReady())
                    {
                        admob.Admob.Instance().showInterstitial();
                        admob.Admob.Instance().loadInterstitial();
                        OnlyOnce = false;
                    }
                    else
                    {
                        // StartApp is the fallback and is shown without an availability check, so
                        // OnlyOnce is cleared even when no other network had an ad ready.
                        StartApp.StartAppWrapper.showAd();
                        StartApp.StartAppWrapper.loadAd();
                        OnlyOnce = false;
                    }
                }
            }

            // These four SetActive calls run on every Player entry, whether or not an ad was
            // shown.
            RCCCamera.SetActive(false);
            PlayerCar.SetActive(false);
            Challan.SetActive(true);
            ChallanCamera.SetActive(true);
            // Invoke finds t1 by its name string, so renaming t1 without updating this string
            // stops the deactivation. The zero delay still defers t1 until after this handler
            // returns.
            Invoke("t1", 0f);

            // Subtracts 100 on each entry with no lower bound. For example, a stored 250 becomes
            // 150, and a missing key reads as 0 and becomes -100.
            PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 100);
        }


    }
    /// <summary>
    /// Deactivates Playeroff1F through Playeroff80F in order. If one is unassigned, the
    /// NullReferenceException stops the method and leaves every later object active.
    /// </summary>
    void t1()
    {
        Playeroff1F.SetActive(false);
        Playeroff2F.SetActive(false);
        Playeroff3F.SetActive(false);
        Playeroff4F.SetActive(false);
        Playeroff5F.SetActive(false);
        Playeroff6F.SetActive(false);
        Playeroff7F.SetActive(false);
        Playeroff8F.SetActive(false);
        Playeroff9F.SetActive(false);
        Playeroff10F.SetActive(false);
        Playeroff11F.SetActive(false);
        Playeroff12F.SetActive(false);
        Playeroff13F.SetActive(false);
        Playeroff14F.SetActive(false);
        Playeroff15F.SetActive(false);
        Playeroff16F.SetActive(false);
        Playeroff17F.SetActive(false);
        Playeroff18F.SetActive(false);
        Playeroff19F.SetActive(false);
        Playeroff20F.SetActive(false);
        Playeroff21F.SetActive(false);
        Playeroff22F.SetActive(false);
        Playeroff23F.SetActive(false);
        Playeroff24F.SetActive(false);
        Playeroff25F.SetActive(false);
        Playeroff26F.SetActive(false);
        Playeroff27F.SetActive(false);
        Playeroff28F.SetActive(false);
        Playeroff29F.SetActive(false);
        Playeroff30F.SetActive(false);
        Playeroff31F.SetActive(false);
        Playeroff32F.SetActive(false);
        Playeroff33F.SetActive(false);
        Playeroff34F.SetActive(false);
        Playeroff35F.SetActive(false);
        Playeroff36F.SetActive(false);
        Playeroff37F.SetActive(false);
        Playeroff38F.SetActive(false);
        Playeroff39F.SetActive(false);
        Playeroff40F.SetActive(false);
        Playeroff41F.SetActive(false);
        Playeroff42F.SetActive(false);
        Playeroff43F.SetActive(false);
        Playeroff44F.SetActive(false);
        Playeroff45F.SetActive(false);
        Playeroff46F.SetActive(false);
        Playeroff47F.SetActive(false);
        Playeroff48F.SetActive(false);
        Playeroff49F.SetActive(false);
        Playeroff50F.SetActive(false);
        Playeroff51F.SetActive(false);
        Playeroff52F.SetActive(false);
        Playeroff53F.SetActive(false);
        Playeroff54F.SetActive(false);
        Playeroff55F.SetActive(false);
        Playeroff56F.SetActive(false);
        Playeroff57F.SetActive(false);
        Playeroff58F.SetActive(false);
        Playeroff59F.SetActive(false);
        Playeroff60F.SetActive(false);
        Playeroff61F.SetActive(false);
        Playeroff62F.SetActive(false);
        Playeroff63F.SetActive(false);
        Playeroff64F.SetActive(false);
        Playeroff65F.SetActive(false);
        Playeroff66F.SetActive(false);
        Playeroff67F.SetActive(false);
        Playeroff68F.SetActive(false);
        Playeroff69F.SetActive(false);
        Playeroff70F.SetActive(false);
        Playeroff71F.SetActive(false);
        Playeroff72F.SetActive(false);
        Playeroff73F.SetActive(false);
        Playeroff74F.SetActive(false);
        Playeroff75F.SetActive(false);
        Playeroff76F.SetActive(false);
        Playeroff77F.SetActive(false);
        Playeroff78F.SetActive(false);
        Playeroff79F.SetActive(false);
        Playeroff80F.SetActive(false);
    }
}
