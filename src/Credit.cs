/*
 * Grants a timed free credit bonus: the button may show an interstitial, adds 25 to the stored
 * credit "P" and saves the press time under "H". Each frame TimeCheck compares that time with now
 * to show either the spin button or a countdown, and writes CLICK2 as the ready flag.
 */
using UnityEngine;
using admob;
using Heyzap;
using System;
using UnityEngine.Advertisements;
using UnityEngine.UI;
using StartApp;

public class Credit : MonoBehaviour
{

    public AudioClip Click;
    private bool showstartapp;

    public GameObject spin;
    public GameObject Timer;
    public Text RTime;

    // Use this for initialization
    void Start()
    {
    }

    public void TwoStarButton()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);

           
        // AdMob is tried first; StartApp is used only when no interstitial is ready and
        // showstartapp is true, and it then clears that flag.
        if (Admob.Instance().isInterstitialReady())
        {
            Admob.Instance().showInterstitial();
            Admob.Instance().loadInterstitial();
          
        }
        else if (showstartapp == true)
        {

            StartAppWrapper.showAd();
            StartAppWrapper.loadAd();

            showstartapp = false;

           
        }

        PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") + 25);

        AudioSource.PlayClipAtPoint(Click, transform.position);
        PlayerPrefs.SetInt("CLICK2", 0);
        // The time is saved as a culture-formatted string, and TimeCheck reads it back with
        // Convert.ToDateTime under the current culture.
        DateTime dateTime = System.DateTime.Now;
        string time = Convert.ToString(dateTime);
        PlayerPrefs.SetString("H", time);
        Timer.SetActive(true);
        spin.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {
        TimeCheck();

    }



    public void TimeCheck()
    {
        if (PlayerPrefs.HasKey("H"))
        {
            string thetime = PlayerPrefs.GetString("H");
            DateTime oldtime = Convert.ToDateTime(thetime);
            DateTime newtime = DateTime.Now;
            TimeSpan difference = newtime.Subtract(oldtime);
            if (difference.TotalMinutes >= 2)
            {
                spin.SetActive(true);
                PlayerPrefs.SetInt("CLICK2",1);
                RTime.text = "Free";
               
            }
            else
            {
                spin.SetActive(false);
                Timer.SetActive(true);
                // Counts down from two minutes: after 30 seconds, Minutes is 0 and Seconds is 30,
                // so the text is "1:29"; seconds are not padded, so 115 seconds gives "0:4".
                RTime.text = (1 - difference.Minutes).ToString() + ":" + (59 - difference.Seconds).ToString();
            }
        }

    }

}
