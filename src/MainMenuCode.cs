/*
 * Runs the main menu. Start sets up the ad networks unless ADSUNLOCK is 1, and on the first launch
 * it grants 500 coins in P. Play, RateUs, More, Share and PrivacyPolicy each play the click sound
 * and raise one flag. On every physics step FixedUpdate slides barimage toward that button's
 * marker, and when it arrives it clears the flag and carries out the action. FixedUpdate also
 * copies BillBoards.adOn onto the banner and hides the claim panel once C is 1.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using BayatGames.SaveGameFree;
using UnityEngine.UI;
using admob;
using Heyzap;
using StartApp;

    public class MainMenuCode : MonoBehaviour
    {
        public GameObject ClaimPannel;
        bool OnlyOnce;
        public GameObject ExitPannel;
        public GameObject SettingPannel;
        public GameObject BannerAd;
        public AudioClip Click;
        public GameObject playp;
        public GameObject ratep;
        public GameObject morep;
        public GameObject sharep;
        public GameObject privacyp;

        public GameObject barimage;

        /// <summary>
        /// Each flag is set by its button and cleared in FixedUpdate once barimage reaches that
        /// button's marker.
        /// </summary>
        bool playbool;
        bool ratebool;
        bool morebool;
        bool sharebool;
        bool privacybool;
        /// <summary>
        /// This is the number of units per second that barimage travels. Each physics step moves it
        /// at most Time.deltaTime * speed, so speed 500 at a 0.02 s step moves 10 units.
        /// </summary>
        public float speed;
        void FixedUpdate()
        {
            // The banner follows BillBoards.adOn every physics step, so a change to that flag
            // shows up without any other call.
            if (BillBoards.adOn)
            {
                BannerAd.SetActive(true);
            }

           else
            {
                BannerAd.SetActive(false);
            }
            // Only Claim writes C as 1. After that the panel is hidden on every step, and because
            // PlayerPrefs persists it stays hidden on later launches too.
            if (PlayerPrefs.GetInt("C") == 1)
            {
                ClaimPannel.SetActive(false);
            }
            else
            {

             
            }
           
            if (playbool)
            {
                barimage.transform.position = Vector3.MoveTowards(barimage.transform.position, playp.transform.position, Time.deltaTime * speed);
                // MoveTowards returns the target itself once it is within one step, so this exact
                // float comparison becomes true on arrival instead of depending on rounding.
                if (barimage.transform.position.y == playp.transform.position.y)
                {
                    playbool = false;
                    Application.LoadLevel("Garage");
                }
            }
            if (ratebool)
            {
                barimage.transform.position = Vector3.MoveTowards(barimage.transform.position, ratep.transform.position, Time.deltaTime * speed);
                if (barimage.transform.position.y == ratep.transform.position.y)
                {
                    ratebool = false;
                    Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.cab.driving");
                }
            }
            if (morebool)
            {
                barimage.transform.position = Vector3.MoveTowards(barimage.transform.position, morep.transform.position, Time.deltaTime * speed);
                if (barimage.transform.position.y == morep.transform.position.y)
                {
                    morebool = false;
                    Application.OpenURL("https://play.google.com/store/apps/dev?id=0000000000000000000");
                }
            }
            if (sharebool)
            {
                barimage.transform.position = Vector3.MoveTowards(barimage.transform.position, sharep.transform.position, Time.deltaTime * speed);
                if (barimage.transform.position.y == sharep.transform.position.y)
                {
                    sharebool = false;
                    
                }
            }
            if (privacybool)
            {
                barimage.transform.position = Vector3.MoveTowards(barimage.transform.position, privacyp.transform.position, Time.deltaTime * speed);
                if (barimage.transform.position.y == privacyp.transform.position.y)
                {
                    privacybool = false;
                    Application.OpenURL("https://studio.example/privacy-policy/");
                }
            }
        }
        void Start(){
        
           OnlyOnce = true;
            //ads initialisation
            if (PlayerPrefs.GetInt("ADSUNLOCK") != 1)
            {
                Admob.Instance().initAdmob("YOUR_ADMOB_BANNER_ID", "YOUR_ADMOB_INTERSTITIAL_ID");
                UnityEngine.Advertisements.Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID");
                admob.Admob.Instance().loadInterstitial();
                Heyzap.HeyzapAds.Start("YOUR_HEYZAP_PUBLISHER_ID", HeyzapAds.FLAG_NO_OPTIONS); //this line is required for every activity which has ads
                HZInterstitialAd.Fetch();
                StartAppWrapper.init();
                StartAppWrapper.loadAd(); // load an ad now, so there will be one ready to be shown immediatley in the future

                var adConfig = new Dictionary<string, bool> {
                    {"DEFAULT-8983698", false }, // create a non-incentivized placement with Reference ID "DEFAULT-8983698"
                };

                // The dictionary keys become the Vungle placement list. With one entry,
                // placementIds holds that single ID, and the same placement is loaded just below.
                string[] placementIds = new string[adConfig.Keys.Count];
                adConfig.Keys.CopyTo(placementIds, 0);
                Vungle.init("YOUR_VUNGLE_APP_ID", placementIds); // android app id from the vungle dashboard
                Vungle.loadAd("DEFAULT-8983698"); // load the ad for the default placement
            }
            //ad initialisation has ended
            if (PlayerPrefs.GetInt("ADSUNLOCK") != 1)
            {
                StartAppWrapper.showSplash();
            }
            // StartingMoney guards a one-time grant: on the first run P is set to 500 and the flag
            // to 1, so later launches keep the saved balance.
            if (PlayerPrefs.GetInt("StartingMoney") != 1)
            {
                PlayerPrefs.SetInt("StartingMoney", 1);
                PlayerPrefs.SetInt("P", 500);
            }
           
          
        }
        void Update()
        {
       
            // Pressing space wipes every PlayerPrefs key, including StartingMoney, C and
            // ADSUNLOCK. The next Start then grants the 500 again and brings the ads back.
            if (Input.GetKeyDown("space"))
            {
                PlayerPrefs.DeleteAll();
                print("PLayerPrefsDeleted");
            }
           
        }

        public void Claim()
        {
            PlayerPrefs.SetInt("C", 1);
            // Adds 650 to the saved P balance, so a fresh player goes from 500 to 1150.
            PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") + 650);
            ClaimPannel.SetActive(false);
        }
        public void play()
        {
            AudioSource.PlayClipAtPoint(Click, transform.position);
            playbool = true;
        }
        public void RateUs()
        {
            AudioSource.PlayClipAtPoint(Click, transform.position);
            ratebool = true;
        }
        public void More()
        {
            AudioSource.PlayClipAtPoint(Click, transform.position);
            morebool = true;

        }
        public void PrivacyPolicy()
        {
            AudioSource.PlayClipAtPoint(Click, transform.position);
            privacybool = true;
        }
        public void Setting()
        {
            SettingPannel.SetActive(true);
            AudioSource.PlayClipAtPoint(Click, transform.position);
        }
        public void Share()
        {
            AudioSource.PlayClipAtPoint(Click, transform.position);
            sharebool = true;
        }
        public void Exit()
        {
                AudioSource.PlayClipAtPoint(Click, transform.position);
            // Interstitials are tried in order: Heyzap, then Unity Ads, then StartApp. StartApp is
            // shown without an availability check and then reloaded for next time. The exit panel
            // opens in every case.
            if (PlayerPrefs.GetInt("ADSUNLOCK") != 1)
            {
                if (Heyzap.HZInterstitialAd.IsAvailable())
                {
                    Heyzap.HZInterstitialAd.Show();
                }
                else if (UnityEngine.Advertisements.Advertisement.IsReady())
                {
                    UnityEngine.Advertisements.Advertisement.Show();
                }
                else
                {
                    StartAppWrapper.showAd();
                    StartAppWrapper.loadAd();
                }
            }
            else
            {
                
            }
            ExitPannel.SetActive(true);
            
        }
        public void Yes()
        {
            AudioSource.PlayClipAtPoint(Click, transform.position);
            Application.Quit();
        }
        public void No()
        {
            AudioSource.PlayClipAtPoint(Click, transform.position);
            ExitPannel.SetActive(false);
        }
        /// <summary>
        /// OpneUrl and OpenUrl both pass value straight to Application.OpenURL, so either name can
        /// be wired to a button.
        /// </summary>
        public void OpneUrl(string value)
        {
            Application.OpenURL(value);
        }
        public void OpenUrl(string value)
        {
            Application.OpenURL(value);
        }
    }
