/*
 * Records which of ten body colours is chosen for the car whose PlayerPrefs keys start with "10"
 * and switches the car body over to its colour component. Each public method is a parameterless
 * handler for one colour, and all follow the same three steps: enable Car10BodyColor and disable
 * Car10BodyDummy on CarBody, write all ten keys "10C1" to "10C10" so the chosen one holds 1 and
 * the rest 0, then deactivate the nine Buy objects. The methods share only these inspector
 * references, so they can be called in any order and the last call wins, because every key is
 * rewritten each time.
 */
using UnityEngine;
using UnityEngine.UI;
using GoogleMobileAds.Api;
using UnityEngine.Advertisements;
using UnityEngine.SocialPlatforms;
using UnityEngine.SocialPlatforms.GameCenter;

public class ColorPannel10PlayerPref : MonoBehaviour
{
    /// <summary>
    /// Must carry both a Car10BodyColor and a Car10BodyDummy component. GetComponent returns null
    /// when one is missing, and setting enabled on that null throws before any PlayerPrefs key is
    /// written.
    /// </summary>
    public GameObject CarBody;

    /// <summary>
    /// Buy2 to Buy10 are deactivated by every colour method, whatever colour is chosen. None of the
    /// methods here sets them active again, and there is no Buy1 field.
    /// </summary>
    public GameObject Buy2;
    public GameObject Buy3;
    public GameObject Buy4;
    public GameObject Buy5;
    public GameObject Buy6;
    public GameObject Buy7;
    public GameObject Buy8;
    public GameObject Buy9;
    public GameObject Buy10;



    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// Selects colour index 1. The name maps to the index only through where the 1 sits in the key
    /// list, so renaming or reordering methods must keep that pairing in step.
    /// </summary>
    public void White()
    {
        // The colour component is enabled before the dummy is disabled. If the dummy component is
        // missing, the second call throws and the car is left with the colour component on and the
        // keys unchanged.
        CarBody.GetComponent<Car10BodyColor>().enabled = true;
        CarBody.GetComponent<Car10BodyDummy>().enabled = false;

        // All ten keys are written rather than only the chosen one, which keeps exactly one key at
        // 1. For example, calling White and then Red puts 10C1 back to 0 and sets 10C2 to 1. There
        // is no PlayerPrefs.Save call, so the values reach disk only when Unity saves PlayerPrefs
        // on its own.
        PlayerPrefs.SetInt("10C1", 1);
        PlayerPrefs.SetInt("10C2", 0);
        PlayerPrefs.SetInt("10C3", 0);
        PlayerPrefs.SetInt("10C4", 0);
        PlayerPrefs.SetInt("10C5", 0);
        PlayerPrefs.SetInt("10C6", 0);
        PlayerPrefs.SetInt("10C7", 0);
        PlayerPrefs.SetInt("10C8", 0);
        PlayerPrefs.SetInt("10C9", 0);
        PlayerPrefs.SetInt("10C10", 0);

        // The same nine objects are hidden in every method, so the visible result of any colour
        // choice is identical and only the stored index differs.
        Buy2.SetActive(false);
        Buy3.SetActive(false);
        Buy4.SetActive(false);
        Buy5.SetActive(false);
        Buy6.SetActive(false);
        Buy7.SetActive(false);
        Buy8.SetActive(false);
        Buy9.SetActive(false);
        Buy10.SetActive(false);
    }

    /// <summary>
    /// Same three steps as White, with the 1 moved to 10C2. Every other key is cleared, including
    /// 10C1.
    /// </summary>
    public void Red()
    {
        CarBody.GetComponent<Car10BodyColor>().enabled = true;
        CarBody.GetComponent<Car10BodyDummy>().enabled = false;

        PlayerPrefs.SetInt("10C1", 0);
        PlayerPrefs.SetInt("10C2", 1);
        PlayerPrefs.SetInt("10C3", 0);
        PlayerPrefs.SetInt("10C4", 0);
        PlayerPrefs.SetInt("10C5", 0);
        PlayerPrefs.SetInt("10C6", 0);
        PlayerPrefs.SetInt("10C7", 0);
        PlayerPrefs.SetInt("10C8", 0);
        PlayerPrefs.SetInt("10C9", 0);
        PlayerPrefs.SetInt("10C10", 0);

        Buy2.SetActive(false);
        Buy3.SetActive(false);
        Buy4.SetActive(false);
        Buy5.SetActive(false);
        Buy6.SetActive(false);
        Buy7.SetActive(false);
        Buy8.SetActive(false);
        Buy9.SetActive(false);
        Buy10.SetActive(false);
    }

    /// <summary>
    /// Index 3: only 10C3 carries the 1.
    /// </summary>
    public void Orange()
    {
        CarBody.GetComponent<Car10BodyColor>().enabled = true;
        CarBody.GetComponent<Car10BodyDummy>().enabled = false;

        PlayerPrefs.SetInt("10C1", 0);
        PlayerPrefs.SetInt("10C2", 0);
        PlayerPrefs.SetInt("10C3", 1);
        PlayerPrefs.SetInt("10C4", 0);
        PlayerPrefs.SetInt("10C5", 0);
        PlayerPrefs.SetInt("10C6", 0);
        PlayerPrefs.SetInt("10C7", 0);
        PlayerPrefs.SetInt("10C8", 0);
        PlayerPrefs.SetInt("10C9", 0);
        PlayerPrefs.SetInt("10C10", 0);

        Buy2.SetActive(false);
        Buy3.SetActive(false);
        Buy4.SetActive(false);
        Buy5.SetActive(false);
        Buy6.SetActive(false);
        Buy7.SetActive(false);
        Buy8.SetActive(false);
        Buy9.SetActive(false);
        Buy10.SetActive(false);
    }

    /// <summary>
    /// Index 4: 10C4 is set and the other nine keys are zeroed.
    /// </summary>
    public void Yellow()
    {
        CarBody.GetComponent<Car10BodyColor>().enabled = true;
        CarBody.GetComponent<Car10BodyDummy>().enabled = false;

        PlayerPrefs.SetInt("10C1", 0);
        PlayerPrefs.SetInt("10C2", 0);
        PlayerPrefs.SetInt("10C3", 0);
        PlayerPrefs.SetInt("10C4", 1);
        PlayerPrefs.SetInt("10C5", 0);
        PlayerPrefs.SetInt("10C6", 0);
        PlayerPrefs.SetInt("10C7", 0);
        PlayerPrefs.SetInt("10C8", 0);
        PlayerPrefs.SetInt("10C9", 0);
        PlayerPrefs.SetInt("10C10", 0);

        Buy2.SetActive(false);
        Buy3.SetActive(false);
        Buy4.SetActive(false);
        Buy5.SetActive(false);
        Buy6.SetActive(false);
        Buy7.SetActive(false);
        Buy8.SetActive(false);
        Buy9.SetActive(false);
        Buy10.SetActive(false);
    }

    /// <summary>
    /// Index 5: after this call, reading 10C5 gives 1, and 10C1 to 10C4 and 10C6 to 10C10 each give
    /// 0.
    /// </summary>
    public void Green()
    {
        CarBody.GetComponent<Car10BodyColor>().enabled = true;
        CarBody.GetComponent<Car10BodyDummy>().enabled = false;

        PlayerPrefs.SetInt("10C1", 0);
        PlayerPrefs.SetInt("10C2", 0);
        PlayerPrefs.SetInt("10C3", 0);
        PlayerPrefs.SetInt("10C4", 0);
        PlayerPrefs.SetInt("10C5", 1);
        PlayerPrefs.SetInt("10C6", 0);
        PlayerPrefs.SetInt("10C7", 0);
        PlayerPrefs.SetInt("10C8", 0);
        PlayerPrefs.SetInt("10C9", 0);
        PlayerPrefs.SetInt("10C10", 0);

        Buy2.SetActive(false);
        Buy3.SetActive(false);
        Buy4.SetActive(false);
        Buy5.SetActive(false);
        Buy6.SetActive(false);
        Buy7.SetActive(false);
        Buy8.SetActive(false);
        Buy9.SetActive(false);
        Buy10.SetActive(false);
    }

    /// <summary>
    /// Index 6: 10C6 holds the 1.
    /// </summary>
    public void LightGreen()
    {
        CarBody.GetComponent<Car10BodyColor>().enabled = true;
        CarBody.GetComponent<Car10BodyDummy>().enabled = false;

        PlayerPrefs.SetInt("10C1", 0);
        PlayerPrefs.SetInt("10C2", 0);
        PlayerPrefs.SetInt("10C3", 0);
        PlayerPrefs.SetInt("10C4", 0);
        PlayerPrefs.SetInt("10C5", 0);
        PlayerPrefs.SetInt("10C6", 1);
        PlayerPrefs.SetInt("10C7", 0);
        PlayerPrefs.SetInt("10C8", 0);
        PlayerPrefs.SetInt("10C9", 0);
        PlayerPrefs.SetInt("10C10", 0);

        Buy2.SetActive(false);
        Buy3.SetActive(false);
        Buy4.SetActive(false);
        Buy5.SetActive(false);
        Buy6.SetActive(false);
        Buy7.SetActive(false);
        Buy8.SetActive(false);
        Buy9.SetActive(false);
        Buy10.SetActive(false);
    }

    /// <summary>
    /// Index 7: 10C7 holds the 1.
    /// </summary>
    public void LightBlue()
    {
        CarBody.GetComponent<Car10BodyColor>().enabled = true;
        CarBody.GetComponent<Car10BodyDummy>().enabled = false;

        PlayerPrefs.SetInt("10C1", 0);
        PlayerPrefs.SetInt("10C2", 0);
        PlayerPrefs.SetInt("10C3", 0);
        PlayerPrefs.SetInt("10C4", 0);
        PlayerPrefs.SetInt("10C5", 0);
        PlayerPrefs.SetInt("10C6", 0);
        PlayerPrefs.SetInt("10C7", 1);
        PlayerPrefs.SetInt("10C8", 0);
        PlayerPrefs.SetInt("10C9", 0);
        PlayerPrefs.SetInt("10C10", 0);

        Buy2.SetActive(false);
        Buy3.SetActive(false);
        Buy4.SetActive(false);
        Buy5.SetActive(false);
        Buy6.SetActive(false);
        Buy7.SetActive(false);
        Buy8.SetActive(false);
        Buy9.SetActive(false);
        Buy10.SetActive(false);
    }

    /// <summary>
    /// Index 8: 10C8 holds the 1.
    /// </summary>
    public void Blue()
    {
        CarBody.GetComponent<Car10BodyColor>().enabled = true;
        CarBody.GetComponent<Car10BodyDummy>().enabled = false;

        PlayerPrefs.SetInt("10C1", 0);
        PlayerPrefs.SetInt("10C2", 0);
        PlayerPrefs.SetInt("10C3", 0);
        PlayerPrefs.SetInt("10C4", 0);
        PlayerPrefs.SetInt("10C5", 0);
        PlayerPrefs.SetInt("10C6", 0);
        PlayerPrefs.SetInt("10C7", 0);
        PlayerPrefs.SetInt("10C8", 1);
        PlayerPrefs.SetInt("10C9", 0);
        PlayerPrefs.SetInt("10C10", 0);

        Buy2.SetActive(false);
        Buy3.SetActive(false);
        Buy4.SetActive(false);
        Buy5.SetActive(false);
        Buy6.SetActive(false);
        Buy7.SetActive(false);
        Buy8.SetActive(false);
        Buy9.SetActive(false);
        Buy10.SetActive(false);
    }

    /// <summary>
    /// Index 9: 10C9 holds the 1.
    /// </summary>
    public void Grey()
    {
        CarBody.GetComponent<Car10BodyColor>().enabled = true;
        CarBody.GetComponent<Car10BodyDummy>().enabled = false;

        PlayerPrefs.SetInt("10C1", 0);
        PlayerPrefs.SetInt("10C2", 0);
        PlayerPrefs.SetInt("10C3", 0);
        PlayerPrefs.SetInt("10C4", 0);
        PlayerPrefs.SetInt("10C5", 0);
        PlayerPrefs.SetInt("10C6", 0);
        PlayerPrefs.SetInt("10C7", 0);
        PlayerPrefs.SetInt("10C8", 0);
        PlayerPrefs.SetInt("10C9", 1);
        PlayerPrefs.SetInt("10C10", 0);

        Buy2.SetActive(false);
        Buy3.SetActive(false);
        Buy4.SetActive(false);
        Buy5.SetActive(false);
        Buy6.SetActive(false);
        Buy7.SetActive(false);
        Buy8.SetActive(false);
        Buy9.SetActive(false);
        Buy10.SetActive(false);
    }

    /// <summary>
    /// Index 10, the last key. "10C10" and "10C1" are distinct strings, so setting one leaves the
    /// other alone even though one is a prefix of the other.
    /// </summary>
    public void Pink()
    {
        CarBody.GetComponent<Car10BodyColor>().enabled = true;
        CarBody.GetComponent<Car10BodyDummy>().enabled = false;

        PlayerPrefs.SetInt("10C1", 0);
        PlayerPrefs.SetInt("10C2", 0);
        PlayerPrefs.SetInt("10C3", 0);
        PlayerPrefs.SetInt("10C4", 0);
        PlayerPrefs.SetInt("10C5", 0);
        PlayerPrefs.SetInt("10C6", 0);
        PlayerPrefs.SetInt("10C7", 0);
        PlayerPrefs.SetInt("10C8", 0);
        PlayerPrefs.SetInt("10C9", 0);
        PlayerPrefs.SetInt("10C10", 1);


        // Deactivating an object that is already inactive changes nothing, so repeated colour
        // choices simply leave these objects hidden.
        Buy2.SetActive(false);
        Buy3.SetActive(false);
        Buy4.SetActive(false);
        Buy5.SetActive(false);
        Buy6.SetActive(false);
        Buy7.SetActive(false);
        Buy8.SetActive(false);
        Buy9.SetActive(false);
        Buy10.SetActive(false);
    }


}
