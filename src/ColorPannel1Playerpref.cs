/*
 * Stores the chosen body colour for the car whose PlayerPrefs keys start with "1" and turns on
 * that car's colour component in place of its dummy. Every public method handles one colour in the
 * same way: it toggles Car1BodyColor on and Car1BodyDummy off on CarBody, rewrites all ten keys
 * "1C1" to "1C10" with a single 1 at the colour's index, and hides Buy2 to Buy10. Because each
 * call overwrites the full key set, the order of calls does not matter and only the latest choice
 * stays stored.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SocialPlatforms;
using UnityEngine.SocialPlatforms.GameCenter;
using GoogleMobileAds.Api;
using UnityEngine.Advertisements;

public class ColorPannel1Playerpref : MonoBehaviour
{
    /// <summary>
    /// Both Car1BodyColor and Car1BodyDummy are fetched from this object on every call. If either
    /// is absent, GetComponent yields null and the enabled assignment throws, stopping the method
    /// at that point.
    /// </summary>
    public GameObject CarBody;

    /// <summary>
    /// These nine objects are switched off by every colour method. Nothing in this class switches
    /// them back on, and colour 1 has no matching field.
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
    /// Colour index 1: the 1 goes into 1C1. The index belongs to the method only through which key
    /// gets the 1.
    /// </summary>
    public void White()
    {
        // Enabling comes first, so a missing dummy component leaves the colour component enabled
        // while no key has been written yet.
        CarBody.GetComponent<Car1BodyColor>().enabled = true;
        CarBody.GetComponent<Car1BodyDummy>().enabled = false;

        // The whole set of ten keys is written each time to keep a single 1. For example, after
        // Pink followed by White, 1C10 is 0 again and 1C1 is 1. These writes are held in memory
        // until Unity saves PlayerPrefs, since Save is not called here.
        PlayerPrefs.SetInt("1C1", 1);
        PlayerPrefs.SetInt("1C2", 0);
        PlayerPrefs.SetInt("1C3", 0);
        PlayerPrefs.SetInt("1C4", 0);
        PlayerPrefs.SetInt("1C5", 0);
        PlayerPrefs.SetInt("1C6", 0);
        PlayerPrefs.SetInt("1C7", 0);
        PlayerPrefs.SetInt("1C8", 0);
        PlayerPrefs.SetInt("1C9", 0);
        PlayerPrefs.SetInt("1C10", 0);

        // Every colour method hides the same objects, so picking any colour produces the same
        // visible state apart from the stored key.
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
    /// Colour index 2: 1C2 becomes 1 and 1C1 is reset to 0 along with the rest.
    /// </summary>
    public void Red()
    {
        CarBody.GetComponent<Car1BodyColor>().enabled = true;
        CarBody.GetComponent<Car1BodyDummy>().enabled = false;

        PlayerPrefs.SetInt("1C1", 0);
        PlayerPrefs.SetInt("1C2", 1);
        PlayerPrefs.SetInt("1C3", 0);
        PlayerPrefs.SetInt("1C4", 0);
        PlayerPrefs.SetInt("1C5", 0);
        PlayerPrefs.SetInt("1C6", 0);
        PlayerPrefs.SetInt("1C7", 0);
        PlayerPrefs.SetInt("1C8", 0);
        PlayerPrefs.SetInt("1C9", 0);
        PlayerPrefs.SetInt("1C10", 0);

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
    /// Colour index 3: only 1C3 is set.
    /// </summary>
    public void Orange()
    {
        CarBody.GetComponent<Car1BodyColor>().enabled = true;
        CarBody.GetComponent<Car1BodyDummy>().enabled = false;

        PlayerPrefs.SetInt("1C1", 0);
        PlayerPrefs.SetInt("1C2", 0);
        PlayerPrefs.SetInt("1C3", 1);
        PlayerPrefs.SetInt("1C4", 0);
        PlayerPrefs.SetInt("1C5", 0);
        PlayerPrefs.SetInt("1C6", 0);
        PlayerPrefs.SetInt("1C7", 0);
        PlayerPrefs.SetInt("1C8", 0);
        PlayerPrefs.SetInt("1C9", 0);
        PlayerPrefs.SetInt("1C10", 0);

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
    /// Colour index 4: only 1C4 is set.
    /// </summary>
    public void Yellow()
    {
        CarBody.GetComponent<Car1BodyColor>().enabled = true;
        CarBody.GetComponent<Car1BodyDummy>().enabled = false;

        PlayerPrefs.SetInt("1C1", 0);
        PlayerPrefs.SetInt("1C2", 0);
        PlayerPrefs.SetInt("1C3", 0);
        PlayerPrefs.SetInt("1C4", 1);
        PlayerPrefs.SetInt("1C5", 0);
        PlayerPrefs.SetInt("1C6", 0);
        PlayerPrefs.SetInt("1C7", 0);
        PlayerPrefs.SetInt("1C8", 0);
        PlayerPrefs.SetInt("1C9", 0);
        PlayerPrefs.SetInt("1C10", 0);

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
    /// Colour index 5: afterwards 1C5 reads 1 and the other nine keys read 0.
    /// </summary>
    public void Green()
    {
        CarBody.GetComponent<Car1BodyColor>().enabled = true;
        CarBody.GetComponent<Car1BodyDummy>().enabled = false;

        PlayerPrefs.SetInt("1C1", 0);
        PlayerPrefs.SetInt("1C2", 0);
        PlayerPrefs.SetInt("1C3", 0);
        PlayerPrefs.SetInt("1C4", 0);
        PlayerPrefs.SetInt("1C5", 1);
        PlayerPrefs.SetInt("1C6", 0);
        PlayerPrefs.SetInt("1C7", 0);
        PlayerPrefs.SetInt("1C8", 0);
        PlayerPrefs.SetInt("1C9", 0);
        PlayerPrefs.SetInt("1C10", 0);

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
    /// Colour index 6: only 1C6 is set.
    /// </summary>
    public void LightGreen()
    {
        CarBody.GetComponent<Car1BodyColor>().enabled = true;
        CarBody.GetComponent<Car1BodyDummy>().enabled = false;

        PlayerPrefs.SetInt("1C1", 0);
        PlayerPrefs.SetInt("1C2", 0);
        PlayerPrefs.SetInt("1C3", 0);
        PlayerPrefs.SetInt("1C4", 0);
        PlayerPrefs.SetInt("1C5", 0);
        PlayerPrefs.SetInt("1C6", 1);
        PlayerPrefs.SetInt("1C7", 0);
        PlayerPrefs.SetInt("1C8", 0);
        PlayerPrefs.SetInt("1C9", 0);
        PlayerPrefs.SetInt("1C10", 0);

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
    /// Colour index 7: only 1C7 is set.
    /// </summary>
    public void LightBlue()
    {
        CarBody.GetComponent<Car1BodyColor>().enabled = true;
        CarBody.GetComponent<Car1BodyDummy>().enabled = false;

        PlayerPrefs.SetInt("1C1", 0);
        PlayerPrefs.SetInt("1C2", 0);
        PlayerPrefs.SetInt("1C3", 0);
        PlayerPrefs.SetInt("1C4", 0);
        PlayerPrefs.SetInt("1C5", 0);
        PlayerPrefs.SetInt("1C6", 0);
        PlayerPrefs.SetInt("1C7", 1);
        PlayerPrefs.SetInt("1C8", 0);
        PlayerPrefs.SetInt("1C9", 0);
        PlayerPrefs.SetInt("1C10", 0);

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
    /// Colour index 8: only 1C8 is set.
    /// </summary>
    public void Blue()
    {
        CarBody.GetComponent<Car1BodyColor>().enabled = true;
        CarBody.GetComponent<Car1BodyDummy>().enabled = false;

        PlayerPrefs.SetInt("1C1", 0);
        PlayerPrefs.SetInt("1C2", 0);
        PlayerPrefs.SetInt("1C3", 0);
        PlayerPrefs.SetInt("1C4", 0);
        PlayerPrefs.SetInt("1C5", 0);
        PlayerPrefs.SetInt("1C6", 0);
        PlayerPrefs.SetInt("1C7", 0);
        PlayerPrefs.SetInt("1C8", 1);
        PlayerPrefs.SetInt("1C9", 0);
        PlayerPrefs.SetInt("1C10", 0);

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
    /// Colour index 9: only 1C9 is set.
    /// </summary>
    public void Grey()
    {
        CarBody.GetComponent<Car1BodyColor>().enabled = true;
        CarBody.GetComponent<Car1BodyDummy>().enabled = false;

        PlayerPrefs.SetInt("1C1", 0);
        PlayerPrefs.SetInt("1C2", 0);
        PlayerPrefs.SetInt("1C3", 0);
        PlayerPrefs.SetInt("1C4", 0);
        PlayerPrefs.SetInt("1C5", 0);
        PlayerPrefs.SetInt("1C6", 0);
        PlayerPrefs.SetInt("1C7", 0);
        PlayerPrefs.SetInt("1C8", 0);
        PlayerPrefs.SetInt("1C9", 1);
        PlayerPrefs.SetInt("1C10", 0);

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
    /// Colour index 10. The "C" between car and colour keeps keys apart: car 1 colour 10 is "1C10",
    /// while car 10 colour 1 is "10C1", so the two panels never overwrite each other's keys.
    /// </summary>
    public void Pink()
    {
        CarBody.GetComponent<Car1BodyColor>().enabled = true;
        CarBody.GetComponent<Car1BodyDummy>().enabled = false;

        PlayerPrefs.SetInt("1C1", 0);
        PlayerPrefs.SetInt("1C2", 0);
        PlayerPrefs.SetInt("1C3", 0);
        PlayerPrefs.SetInt("1C4", 0);
        PlayerPrefs.SetInt("1C5", 0);
        PlayerPrefs.SetInt("1C6", 0);
        PlayerPrefs.SetInt("1C7", 0);
        PlayerPrefs.SetInt("1C8", 0);
        PlayerPrefs.SetInt("1C9", 0);
        PlayerPrefs.SetInt("1C10", 1);


        // Hiding objects that are already inactive has no extra effect, so calling any colour
        // method more than once is harmless here.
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
