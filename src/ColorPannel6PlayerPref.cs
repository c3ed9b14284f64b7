/*
 * Handles colour selection for the object in CarBody by persisting a one-hot choice of ten slots.
 * Each public method runs the same three steps. It enables the Car6BodyColor component on CarBody
 * and disables Car6BodyDummy. It writes the integer keys 6C1 to 6C10 to PlayerPrefs, with 1 in its
 * own slot and 0 in the rest. It then deactivates the nine objects Buy2 to Buy10. The class keeps
 * no state of its own, so those keys are the only record of the choice. The methods may be called
 * in any order, and the last call decides which key holds 1.
 */
using UnityEngine;
using UnityEngine.UI;


/// <summary>
/// It must sit on a scene object with every public field assigned in the inspector, because none of
/// the methods check for null.
/// </summary>
public class ColorPannel6PlayerPref : MonoBehaviour
{
    /// <summary>
    /// This object must carry both a Car6BodyColor and a Car6BodyDummy component, which are looked
    /// up with GetComponent on every call. If one is absent, GetComponent returns null and the
    /// .enabled assignment throws before any key is written.
    /// </summary>
    public GameObject CarBody;
    /// <summary>
    /// Buy2 through Buy10 are the nine objects that every selection method deactivates. No field
    /// pairs with slot 1 (key 6C1), and calling SetActive(false) on an object that is already
    /// inactive changes nothing.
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

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    
    /// <summary>
    /// Selects slot 1, so afterwards 6C1 is 1 and 6C2 to 6C10 are 0.
    /// </summary>
    public void White()
    {
        // Both components are set explicitly on every call, so the body ends in the same state
        // whatever the flags were before.
        CarBody.GetComponent<Car6BodyColor>().enabled = true;
        CarBody.GetComponent<Car6BodyDummy>().enabled = false;


        // All ten keys are written, not just the chosen one, because PlayerPrefs keeps earlier
        // values. After a previous Red call, setting only 6C1 would leave 6C2 at 1, and two slots
        // would read as chosen. Unity keeps these values in memory and saves them to disk on
        // normal quit or when PlayerPrefs.Save is called.
        PlayerPrefs.SetInt("6C1", 1);
        PlayerPrefs.SetInt("6C2", 0);
        PlayerPrefs.SetInt("6C3", 0);
        PlayerPrefs.SetInt("6C4", 0);
        PlayerPrefs.SetInt("6C5", 0);
        PlayerPrefs.SetInt("6C6", 0);
        PlayerPrefs.SetInt("6C7", 0);
        PlayerPrefs.SetInt("6C8", 0);
        PlayerPrefs.SetInt("6C9", 0);
        PlayerPrefs.SetInt("6C10", 0);


        // Hides the nine objects in a fixed order. If any field is unassigned, SetActive throws at
        // that point and later objects stay as they were, although the keys above are already
        // written.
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
    /// Selects slot 2 (6C2 = 1, all others 0), with the same component switch and hiding as White.
    /// </summary>
    public void Red()
    {
        CarBody.GetComponent<Car6BodyColor>().enabled = true;
        CarBody.GetComponent<Car6BodyDummy>().enabled = false;


        PlayerPrefs.SetInt("6C1", 0);
        PlayerPrefs.SetInt("6C2", 1);
        PlayerPrefs.SetInt("6C3", 0);
        PlayerPrefs.SetInt("6C4", 0);
        PlayerPrefs.SetInt("6C5", 0);
        PlayerPrefs.SetInt("6C6", 0);
        PlayerPrefs.SetInt("6C7", 0);
        PlayerPrefs.SetInt("6C8", 0);
        PlayerPrefs.SetInt("6C9", 0);
        PlayerPrefs.SetInt("6C10", 0);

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
    /// Slot 3: only 6C3 ends at 1.
    /// </summary>
    public void Orange()
    {
        CarBody.GetComponent<Car6BodyColor>().enabled = true;
        CarBody.GetComponent<Car6BodyDummy>().enabled = false;


        PlayerPrefs.SetInt("6C1", 0);
        PlayerPrefs.SetInt("6C2", 0);
        PlayerPrefs.SetInt("6C3", 1);
        PlayerPrefs.SetInt("6C4", 0);
        PlayerPrefs.SetInt("6C5", 0);
        PlayerPrefs.SetInt("6C6", 0);
        PlayerPrefs.SetInt("6C7", 0);
        PlayerPrefs.SetInt("6C8", 0);
        PlayerPrefs.SetInt("6C9", 0);
        PlayerPrefs.SetInt("6C10", 0);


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
    /// Slot 4. For example, calling Red and then Yellow ends with 6C2 = 0 and 6C4 = 1, because this
    /// method overwrites every key.
    /// </summary>
    public void Yellow()
    {
        CarBody.GetComponent<Car6BodyColor>().enabled = true;
        CarBody.GetComponent<Car6BodyDummy>().enabled = false;


        PlayerPrefs.SetInt("6C1", 0);
        PlayerPrefs.SetInt("6C2", 0);
        PlayerPrefs.SetInt("6C3", 0);
        PlayerPrefs.SetInt("6C4", 1);
        PlayerPrefs.SetInt("6C5", 0);
        PlayerPrefs.SetInt("6C6", 0);
        PlayerPrefs.SetInt("6C7", 0);
        PlayerPrefs.SetInt("6C8", 0);
        PlayerPrefs.SetInt("6C9", 0);
        PlayerPrefs.SetInt("6C10", 0);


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
    /// Slot 5: only 6C5 ends at 1.
    /// </summary>
    public void Green()
    {
        CarBody.GetComponent<Car6BodyColor>().enabled = true;
        CarBody.GetComponent<Car6BodyDummy>().enabled = false;


        PlayerPrefs.SetInt("6C1", 0);
        PlayerPrefs.SetInt("6C2", 0);
        PlayerPrefs.SetInt("6C3", 0);
        PlayerPrefs.SetInt("6C4", 0);
        PlayerPrefs.SetInt("6C5", 1);
        PlayerPrefs.SetInt("6C6", 0);
        PlayerPrefs.SetInt("6C7", 0);
        PlayerPrefs.SetInt("6C8", 0);
        PlayerPrefs.SetInt("6C9", 0);
        PlayerPrefs.SetInt("6C10", 0);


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
    /// Slot 6: only 6C6 ends at 1.
    /// </summary>
    public void LightGreen()
    {
        CarBody.GetComponent<Car6BodyColor>().enabled = true;
        CarBody.GetComponent<Car6BodyDummy>().enabled = false;

        PlayerPrefs.SetInt("6C1", 0);
        PlayerPrefs.SetInt("6C2", 0);
        PlayerPrefs.SetInt("6C3", 0);
        PlayerPrefs.SetInt("6C4", 0);
        PlayerPrefs.SetInt("6C5", 0);
        PlayerPrefs.SetInt("6C6", 1);
        PlayerPrefs.SetInt("6C7", 0);
        PlayerPrefs.SetInt("6C8", 0);
        PlayerPrefs.SetInt("6C9", 0);
        PlayerPrefs.SetInt("6C10", 0);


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
    /// Slot 7: only 6C7 ends at 1.
    /// </summary>
    public void LightBlue()
    {
        CarBody.GetComponent<Car6BodyColor>().enabled = true;
        CarBody.GetComponent<Car6BodyDummy>().enabled = false;

        PlayerPrefs.SetInt("6C1", 0);
        PlayerPrefs.SetInt("6C2", 0);
        PlayerPrefs.SetInt("6C3", 0);
        PlayerPrefs.SetInt("6C4", 0);
        PlayerPrefs.SetInt("6C5", 0);
        PlayerPrefs.SetInt("6C6", 0);
        PlayerPrefs.SetInt("6C7", 1);
        PlayerPrefs.SetInt("6C8", 0);
        PlayerPrefs.SetInt("6C9", 0);
        PlayerPrefs.SetInt("6C10", 0);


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
    /// Slot 8: only 6C8 ends at 1.
    /// </summary>
    public void Blue()
    {
        CarBody.GetComponent<Car6BodyColor>().enabled = true;
        CarBody.GetComponent<Car6BodyDummy>().enabled = false;

        PlayerPrefs.SetInt("6C1", 0);
        PlayerPrefs.SetInt("6C2", 0);
        PlayerPrefs.SetInt("6C3", 0);
        PlayerPrefs.SetInt("6C4", 0);
        PlayerPrefs.SetInt("6C5", 0);
        PlayerPrefs.SetInt("6C6", 0);
        PlayerPrefs.SetInt("6C7", 0);
        PlayerPrefs.SetInt("6C8", 1);
        PlayerPrefs.SetInt("6C9", 0);
        PlayerPrefs.SetInt("6C10", 0);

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
    /// Slot 9: only 6C9 ends at 1.
    /// </summary>
    public void Grey()
    {
        CarBody.GetComponent<Car6BodyColor>().enabled = true;
        CarBody.GetComponent<Car6BodyDummy>().enabled = false;

        PlayerPrefs.SetInt("6C1", 0);
        PlayerPrefs.SetInt("6C2", 0);
        PlayerPrefs.SetInt("6C3", 0);
        PlayerPrefs.SetInt("6C4", 0);
        PlayerPrefs.SetInt("6C5", 0);
        PlayerPrefs.SetInt("6C6", 0);
        PlayerPrefs.SetInt("6C7", 0);
        PlayerPrefs.SetInt("6C8", 0);
        PlayerPrefs.SetInt("6C9", 1);
        PlayerPrefs.SetInt("6C10", 0);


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
    /// Slot 10 is the last key. The full mapping is White 1, Red 2, Orange 3, Yellow 4, Green 5,
    /// LightGreen 6, LightBlue 7, Blue 8, Grey 9, Pink 10.
    /// </summary>
    public void Pink()
    {
        CarBody.GetComponent<Car6BodyColor>().enabled = true;
        CarBody.GetComponent<Car6BodyDummy>().enabled = false;

        PlayerPrefs.SetInt("6C1", 0);
        PlayerPrefs.SetInt("6C2", 0);
        PlayerPrefs.SetInt("6C3", 0);
        PlayerPrefs.SetInt("6C4", 0);
        PlayerPrefs.SetInt("6C5", 0);
        PlayerPrefs.SetInt("6C6", 0);
        PlayerPrefs.SetInt("6C7", 0);
        PlayerPrefs.SetInt("6C8", 0);
        PlayerPrefs.SetInt("6C9", 0);
        PlayerPrefs.SetInt("6C10", 1);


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
