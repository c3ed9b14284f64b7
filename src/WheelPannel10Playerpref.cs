/*
 * Records a wheel choice for the car whose keys start with "10" and updates the scene to match.
 * Each of the ten public W methods runs the same three steps. It turns the Car10WBodyColor
 * component on CarBody on and the Car10WBodyDummy component off. It writes all ten keys "10W1" to
 * "10W10", so that only the chosen index holds 1. It then deactivates the nine Buy objects. The
 * last W method called decides the stored choice, and nothing here reads the keys back.
 */
using UnityEngine;

/// <summary>
/// Every W method dereferences CarBody and all nine Buy fields, so each must be assigned in the
/// Inspector. An unassigned one throws partway through a call, after the earlier steps of that call
/// have already taken effect.
/// </summary>
public class WheelPannel10Playerpref : MonoBehaviour
{
    /// <summary>
    /// Needs both a Car10WBodyColor and a Car10WBodyDummy component: GetComponent returns null when
    /// one is absent, and setting enabled on that null throws.
    /// </summary>
    public GameObject CarBody;
    /// <summary>
    /// Buy2 to Buy10 give nine objects, indexed 2 to 10 with no Buy1. Every W method deactivates
    /// all nine whatever index was chosen, and no code in this class activates them.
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

    /// <summary>
    /// Empty: no stored key is read here, so the saved choice is not applied to CarBody or the Buy
    /// objects when the object starts.
    /// </summary>
    void Start()
    {

    }

    void Update()
    {
        
    }

    /// <summary>
    /// Stores wheel 1: afterwards "10W1" holds 1 and "10W2" to "10W10" hold 0. Calling it again
    /// writes the same values, so repeated calls change nothing further.
    /// </summary>
    public void W1()
    {
        // The components are switched before any key is written. If the Car10WBodyColor lookup
        // fails, nothing changes. If only the Car10WBodyDummy lookup fails, the colour component
        // is already on but the keys keep their old values.
        CarBody.GetComponent<Car10WBodyColor>().enabled = true;
        CarBody.GetComponent<Car10WBodyDummy>().enabled = false;
        // All ten keys are written, not just the chosen one, so an earlier choice is cleared; a
        // prior "10W6" = 1 becomes 0 here. SetInt changes values held in memory, which Unity
        // writes out on PlayerPrefs.Save or a normal quit.
        PlayerPrefs.SetInt("10W1", 1);
        PlayerPrefs.SetInt("10W2", 0);
        PlayerPrefs.SetInt("10W3", 0);
        PlayerPrefs.SetInt("10W4", 0);
        PlayerPrefs.SetInt("10W5", 0);
        PlayerPrefs.SetInt("10W6", 0);
        PlayerPrefs.SetInt("10W7", 0);
        PlayerPrefs.SetInt("10W8", 0);
        PlayerPrefs.SetInt("10W9", 0);
        PlayerPrefs.SetInt("10W10", 0);
        // The nine objects are hidden even though wheel 1 has no Buy field of its own, so picking
        // any wheel leaves all nine inactive.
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
    /// Same three steps as W1 with the 1 moved to "10W2"; calling W1 then W2 takes "10W1" from 1 to
    /// 0 and "10W2" from 0 to 1.
    /// </summary>
    public void W2()
    {
        CarBody.GetComponent<Car10WBodyColor>().enabled = true;
        CarBody.GetComponent<Car10WBodyDummy>().enabled = false;
        PlayerPrefs.SetInt("10W1", 0);
        PlayerPrefs.SetInt("10W2", 1);
        PlayerPrefs.SetInt("10W3", 0);
        PlayerPrefs.SetInt("10W4", 0);
        PlayerPrefs.SetInt("10W5", 0);
        PlayerPrefs.SetInt("10W6", 0);
        PlayerPrefs.SetInt("10W7", 0);
        PlayerPrefs.SetInt("10W8", 0);
        PlayerPrefs.SetInt("10W9", 0);
        PlayerPrefs.SetInt("10W10", 0);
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
    /// Stores wheel 3; Buy3 is set inactive like the other eight, so the object for the chosen
    /// index is hidden too.
    /// </summary>
    public void W3()
    {
        CarBody.GetComponent<Car10WBodyColor>().enabled = true;
        CarBody.GetComponent<Car10WBodyDummy>().enabled = false;
        PlayerPrefs.SetInt("10W1", 0);
        PlayerPrefs.SetInt("10W2", 0);
        PlayerPrefs.SetInt("10W3", 1);
        PlayerPrefs.SetInt("10W4", 0);
        PlayerPrefs.SetInt("10W5", 0);
        PlayerPrefs.SetInt("10W6", 0);
        PlayerPrefs.SetInt("10W7", 0);
        PlayerPrefs.SetInt("10W8", 0);
        PlayerPrefs.SetInt("10W9", 0);
        PlayerPrefs.SetInt("10W10", 0);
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
    /// Stores wheel 4, leaving "10W4" as the only key of the ten set to 1.
    /// </summary>
    public void W4()
    {
        CarBody.GetComponent<Car10WBodyColor>().enabled = true;
        CarBody.GetComponent<Car10WBodyDummy>().enabled = false;
        PlayerPrefs.SetInt("10W1", 0);
        PlayerPrefs.SetInt("10W2", 0);
        PlayerPrefs.SetInt("10W3", 0);
        PlayerPrefs.SetInt("10W4", 1);
        PlayerPrefs.SetInt("10W5", 0);
        PlayerPrefs.SetInt("10W6", 0);
        PlayerPrefs.SetInt("10W7", 0);
        PlayerPrefs.SetInt("10W8", 0);
        PlayerPrefs.SetInt("10W9", 0);
        PlayerPrefs.SetInt("10W10", 0);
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
    /// Stores wheel 5 with the same component toggles and hidden objects as W1.
    /// </summary>
    public void W5()
    {
        CarBody.GetComponent<Car10WBodyColor>().enabled = true;
        CarBody.GetComponent<Car10WBodyDummy>().enabled = false;
        PlayerPrefs.SetInt("10W1", 0);
        PlayerPrefs.SetInt("10W2", 0);
        PlayerPrefs.SetInt("10W3", 0);
        PlayerPrefs.SetInt("10W4", 0);
        PlayerPrefs.SetInt("10W5", 1);
        PlayerPrefs.SetInt("10W6", 0);
        PlayerPrefs.SetInt("10W7", 0);
        PlayerPrefs.SetInt("10W8", 0);
        PlayerPrefs.SetInt("10W9", 0);
        PlayerPrefs.SetInt("10W10", 0);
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
    /// Stores wheel 6 by writing 1 to "10W6" and 0 to the other nine keys.
    /// </summary>
    public void W6()
    {
        CarBody.GetComponent<Car10WBodyColor>().enabled = true;
        CarBody.GetComponent<Car10WBodyDummy>().enabled = false;
        PlayerPrefs.SetInt("10W1", 0);
        PlayerPrefs.SetInt("10W2", 0);
        PlayerPrefs.SetInt("10W3", 0);
        PlayerPrefs.SetInt("10W4", 0);
        PlayerPrefs.SetInt("10W5", 0);
        PlayerPrefs.SetInt("10W6", 1);
        PlayerPrefs.SetInt("10W7", 0);
        PlayerPrefs.SetInt("10W8", 0);
        PlayerPrefs.SetInt("10W9", 0);
        PlayerPrefs.SetInt("10W10", 0);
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
    /// Stores wheel 7; each key is written once per call, so the order of the writes does not
    /// change the result.
    /// </summary>
    public void W7()
    {
        CarBody.GetComponent<Car10WBodyColor>().enabled = true;
        CarBody.GetComponent<Car10WBodyDummy>().enabled = false;
        PlayerPrefs.SetInt("10W1", 0);
        PlayerPrefs.SetInt("10W2", 0);
        PlayerPrefs.SetInt("10W3", 0);
        PlayerPrefs.SetInt("10W4", 0);
        PlayerPrefs.SetInt("10W5", 0);
        PlayerPrefs.SetInt("10W6", 0);
        PlayerPrefs.SetInt("10W7", 1);
        PlayerPrefs.SetInt("10W8", 0);
        PlayerPrefs.SetInt("10W9", 0);
        PlayerPrefs.SetInt("10W10", 0);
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
    /// Stores wheel 8; "10W8" becomes 1 and every other key of the ten becomes 0.
    /// </summary>
    public void W8()
    {
        CarBody.GetComponent<Car10WBodyColor>().enabled = true;
        CarBody.GetComponent<Car10WBodyDummy>().enabled = false;
        PlayerPrefs.SetInt("10W1", 0);
        PlayerPrefs.SetInt("10W2", 0);
        PlayerPrefs.SetInt("10W3", 0);
        PlayerPrefs.SetInt("10W4", 0);
        PlayerPrefs.SetInt("10W5", 0);
        PlayerPrefs.SetInt("10W6", 0);
        PlayerPrefs.SetInt("10W7", 0);
        PlayerPrefs.SetInt("10W8", 1);
        PlayerPrefs.SetInt("10W9", 0);
        PlayerPrefs.SetInt("10W10", 0);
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
    /// Stores wheel 9 with the same component toggles and hidden objects as the rest.
    /// </summary>
    public void W9()
    {
        CarBody.GetComponent<Car10WBodyColor>().enabled = true;
        CarBody.GetComponent<Car10WBodyDummy>().enabled = false;
        PlayerPrefs.SetInt("10W1", 0);
        PlayerPrefs.SetInt("10W2", 0);
        PlayerPrefs.SetInt("10W3", 0);
        PlayerPrefs.SetInt("10W4", 0);
        PlayerPrefs.SetInt("10W5", 0);
        PlayerPrefs.SetInt("10W6", 0);
        PlayerPrefs.SetInt("10W7", 0);
        PlayerPrefs.SetInt("10W8", 0);
        PlayerPrefs.SetInt("10W9", 1);
        PlayerPrefs.SetInt("10W10", 0);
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
    /// Stores wheel 10 under "10W10". The "10" prefix keeps these keys apart from those of
    /// WheelPannel1Playerpref, for example "10W1" here versus "1W10" there.
    /// </summary>
    public void W10()
    {
        CarBody.GetComponent<Car10WBodyColor>().enabled = true;
        CarBody.GetComponent<Car10WBodyDummy>().enabled = false;
        PlayerPrefs.SetInt("10W1", 0);
        PlayerPrefs.SetInt("10W2", 0);
        PlayerPrefs.SetInt("10W3", 0);
        PlayerPrefs.SetInt("10W4", 0);
        PlayerPrefs.SetInt("10W5", 0);
        PlayerPrefs.SetInt("10W6", 0);
        PlayerPrefs.SetInt("10W7", 0);
        PlayerPrefs.SetInt("10W8", 0);
        PlayerPrefs.SetInt("10W9", 0);
        PlayerPrefs.SetInt("10W10", 1);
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
