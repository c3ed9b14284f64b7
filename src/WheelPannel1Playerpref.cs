/*
 * Records a wheel choice for the car whose keys start with "1", following the same steps as
 * WheelPannel10Playerpref but with Car1WBodyColor, Car1WBodyDummy and keys "1W1" to "1W10". Each W
 * method enables the colour component and disables the dummy. It then writes 1 to its own key and
 * 0 to the other nine, and deactivates Buy2 to Buy10. The two classes' key sets share no string,
 * so a choice stored by one never overwrites the other's.
 */
using UnityEngine;

/// <summary>
/// All public fields must be set before any W method runs. A W method stops at the first unassigned
/// reference it touches and keeps whatever it changed before that point.
/// </summary>
public class WheelPannel1Playerpref : MonoBehaviour
{
    /// <summary>
    /// The car object whose Car1WBodyColor and Car1WBodyDummy components are switched; both must be
    /// present, since GetComponent yields null for a missing one.
    /// </summary>
    public GameObject CarBody;
    /// <summary>
    /// Nine objects for indices 2 to 10; no code in this class ever activates them, only
    /// deactivates them.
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
    /// Empty, like Update: saved keys are not read back when the object starts.
    /// </summary>
    void Start()
    {

    }

    void Update()
    {
        
    }

    /// <summary>
    /// Stores wheel 1; if "1W7" held 1 from an earlier pick, it is reset to 0 here and "1W1"
    /// becomes 1.
    /// </summary>
    public void W1()
    {
        // The colour component is enabled before the dummy is disabled. If Car1WBodyDummy is
        // missing, the colour component is left on and no key is written in that call.
        CarBody.GetComponent<Car1WBodyColor>().enabled = true;
        CarBody.GetComponent<Car1WBodyDummy>().enabled = false;
        // Exactly one key of the ten ends at 1 because all ten are set on every call, so the
        // choice is the single key holding 1.
        PlayerPrefs.SetInt("1W1", 1);
        PlayerPrefs.SetInt("1W2", 0);
        PlayerPrefs.SetInt("1W3", 0);
        PlayerPrefs.SetInt("1W4", 0);
        PlayerPrefs.SetInt("1W5", 0);
        PlayerPrefs.SetInt("1W6", 0);
        PlayerPrefs.SetInt("1W7", 0);
        PlayerPrefs.SetInt("1W8", 0);
        PlayerPrefs.SetInt("1W9", 0);
        PlayerPrefs.SetInt("1W10", 0);
        // Deactivation is unconditional: SetActive(false) on an object that is already inactive
        // has no further effect, so repeated calls are harmless.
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
    /// Stores wheel 2; only the values written to "1W1" and "1W2" differ from W1.
    /// </summary>
    public void W2()
    {
        CarBody.GetComponent<Car1WBodyColor>().enabled = true;
        CarBody.GetComponent<Car1WBodyDummy>().enabled = false;
        PlayerPrefs.SetInt("1W1", 0);
        PlayerPrefs.SetInt("1W2", 1);
        PlayerPrefs.SetInt("1W3", 0);
        PlayerPrefs.SetInt("1W4", 0);
        PlayerPrefs.SetInt("1W5", 0);
        PlayerPrefs.SetInt("1W6", 0);
        PlayerPrefs.SetInt("1W7", 0);
        PlayerPrefs.SetInt("1W8", 0);
        PlayerPrefs.SetInt("1W9", 0);
        PlayerPrefs.SetInt("1W10", 0);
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
    /// Stores wheel 3, including hiding Buy3, the object whose index matches the choice.
    /// </summary>
    public void W3()
    {
        CarBody.GetComponent<Car1WBodyColor>().enabled = true;
        CarBody.GetComponent<Car1WBodyDummy>().enabled = false;
        PlayerPrefs.SetInt("1W1", 0);
        PlayerPrefs.SetInt("1W2", 0);
        PlayerPrefs.SetInt("1W3", 1);
        PlayerPrefs.SetInt("1W4", 0);
        PlayerPrefs.SetInt("1W5", 0);
        PlayerPrefs.SetInt("1W6", 0);
        PlayerPrefs.SetInt("1W7", 0);
        PlayerPrefs.SetInt("1W8", 0);
        PlayerPrefs.SetInt("1W9", 0);
        PlayerPrefs.SetInt("1W10", 0);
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
    /// Stores wheel 4 by setting "1W4" to 1 and the other nine keys to 0.
    /// </summary>
    public void W4()
    {
        CarBody.GetComponent<Car1WBodyColor>().enabled = true;
        CarBody.GetComponent<Car1WBodyDummy>().enabled = false;
        PlayerPrefs.SetInt("1W1", 0);
        PlayerPrefs.SetInt("1W2", 0);
        PlayerPrefs.SetInt("1W3", 0);
        PlayerPrefs.SetInt("1W4", 1);
        PlayerPrefs.SetInt("1W5", 0);
        PlayerPrefs.SetInt("1W6", 0);
        PlayerPrefs.SetInt("1W7", 0);
        PlayerPrefs.SetInt("1W8", 0);
        PlayerPrefs.SetInt("1W9", 0);
        PlayerPrefs.SetInt("1W10", 0);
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
    /// Stores wheel 5; the steps and their order match W1.
    /// </summary>
    public void W5()
    {
        CarBody.GetComponent<Car1WBodyColor>().enabled = true;
        CarBody.GetComponent<Car1WBodyDummy>().enabled = false;
        PlayerPrefs.SetInt("1W1", 0);
        PlayerPrefs.SetInt("1W2", 0);
        PlayerPrefs.SetInt("1W3", 0);
        PlayerPrefs.SetInt("1W4", 0);
        PlayerPrefs.SetInt("1W5", 1);
        PlayerPrefs.SetInt("1W6", 0);
        PlayerPrefs.SetInt("1W7", 0);
        PlayerPrefs.SetInt("1W8", 0);
        PlayerPrefs.SetInt("1W9", 0);
        PlayerPrefs.SetInt("1W10", 0);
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
    /// Stores wheel 6; "1W6" becomes the single key holding 1.
    /// </summary>
    public void W6()
    {
        CarBody.GetComponent<Car1WBodyColor>().enabled = true;
        CarBody.GetComponent<Car1WBodyDummy>().enabled = false;
        PlayerPrefs.SetInt("1W1", 0);
        PlayerPrefs.SetInt("1W2", 0);
        PlayerPrefs.SetInt("1W3", 0);
        PlayerPrefs.SetInt("1W4", 0);
        PlayerPrefs.SetInt("1W5", 0);
        PlayerPrefs.SetInt("1W6", 1);
        PlayerPrefs.SetInt("1W7", 0);
        PlayerPrefs.SetInt("1W8", 0);
        PlayerPrefs.SetInt("1W9", 0);
        PlayerPrefs.SetInt("1W10", 0);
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
    /// Stores wheel 7 with the same component switch and the same nine objects hidden.
    /// </summary>
    public void W7()
    {
        CarBody.GetComponent<Car1WBodyColor>().enabled = true;
        CarBody.GetComponent<Car1WBodyDummy>().enabled = false;
        PlayerPrefs.SetInt("1W1", 0);
        PlayerPrefs.SetInt("1W2", 0);
        PlayerPrefs.SetInt("1W3", 0);
        PlayerPrefs.SetInt("1W4", 0);
        PlayerPrefs.SetInt("1W5", 0);
        PlayerPrefs.SetInt("1W6", 0);
        PlayerPrefs.SetInt("1W7", 1);
        PlayerPrefs.SetInt("1W8", 0);
        PlayerPrefs.SetInt("1W9", 0);
        PlayerPrefs.SetInt("1W10", 0);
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
    /// Stores wheel 8; calling it twice in a row leaves the same state as calling it once.
    /// </summary>
    public void W8()
    {
        CarBody.GetComponent<Car1WBodyColor>().enabled = true;
        CarBody.GetComponent<Car1WBodyDummy>().enabled = false;
        PlayerPrefs.SetInt("1W1", 0);
        PlayerPrefs.SetInt("1W2", 0);
        PlayerPrefs.SetInt("1W3", 0);
        PlayerPrefs.SetInt("1W4", 0);
        PlayerPrefs.SetInt("1W5", 0);
        PlayerPrefs.SetInt("1W6", 0);
        PlayerPrefs.SetInt("1W7", 0);
        PlayerPrefs.SetInt("1W8", 1);
        PlayerPrefs.SetInt("1W9", 0);
        PlayerPrefs.SetInt("1W10", 0);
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
    /// Stores wheel 9; "1W9" is 1 and the rest are 0 afterwards.
    /// </summary>
    public void W9()
    {
        CarBody.GetComponent<Car1WBodyColor>().enabled = true;
        CarBody.GetComponent<Car1WBodyDummy>().enabled = false;
        PlayerPrefs.SetInt("1W1", 0);
        PlayerPrefs.SetInt("1W2", 0);
        PlayerPrefs.SetInt("1W3", 0);
        PlayerPrefs.SetInt("1W4", 0);
        PlayerPrefs.SetInt("1W5", 0);
        PlayerPrefs.SetInt("1W6", 0);
        PlayerPrefs.SetInt("1W7", 0);
        PlayerPrefs.SetInt("1W8", 0);
        PlayerPrefs.SetInt("1W9", 1);
        PlayerPrefs.SetInt("1W10", 0);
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
    /// Stores wheel 10 under "1W10", a key distinct from "10W1" in WheelPannel10Playerpref even
    /// though both pair a 1 with a 10.
    /// </summary>
    public void W10()
    {
        CarBody.GetComponent<Car1WBodyColor>().enabled = true;
        CarBody.GetComponent<Car1WBodyDummy>().enabled = false;
        PlayerPrefs.SetInt("1W1", 0);
        PlayerPrefs.SetInt("1W2", 0);
        PlayerPrefs.SetInt("1W3", 0);
        PlayerPrefs.SetInt("1W4", 0);
        PlayerPrefs.SetInt("1W5", 0);
        PlayerPrefs.SetInt("1W6", 0);
        PlayerPrefs.SetInt("1W7", 0);
        PlayerPrefs.SetInt("1W8", 0);
        PlayerPrefs.SetInt("1W9", 0);
        PlayerPrefs.SetInt("1W10", 1);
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
