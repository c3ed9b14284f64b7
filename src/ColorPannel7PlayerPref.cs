/*
 * Handles colour selection for the object in CarBody by persisting a one-hot choice of ten slots
 * under keys 7C1 to 7C10. Each public method enables Car7BodyColor and disables Car7BodyDummy on
 * CarBody. It writes all ten keys with 1 in its own slot and 0 elsewhere, then deactivates Buy2 to
 * Buy10. These keys are distinct from the 6C keys, so a choice made here never overwrites one
 * stored under those names. There is no per-instance state, and whichever method ran last
 * determines the stored slot.
 */
using UnityEngine;
using UnityEngine.UI;


/// <summary>
/// Needs every public field assigned in the inspector, because each method dereferences them all
/// without checking.
/// </summary>
public class ColorPannel7PlayerPref : MonoBehaviour
{
    /// <summary>
    /// Must hold both a Car7BodyColor and a Car7BodyDummy component. A missing one makes
    /// GetComponent return null, so the method throws on its first line and stores nothing.
    /// </summary>
    public GameObject CarBody;
    /// <summary>
    /// Buy2 to Buy10 are the nine objects hidden by every selection. Slot 1 (key 7C1) has no
    /// matching field, and hiding an object that is already inactive has no effect.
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
    /// Selects slot 1, leaving 7C1 = 1 and 7C2 to 7C10 = 0.
    /// </summary>
    public void White()
    {
        // Sets both enabled flags outright rather than toggling them, so repeated calls give the
        // same result.
        CarBody.GetComponent<Car7BodyColor>().enabled = true;
        CarBody.GetComponent<Car7BodyDummy>().enabled = false;


        // Every key is rewritten, because PlayerPrefs would otherwise keep a 1 from an earlier
        // choice. For example, writing only 7C1 after Pink would leave 7C10 at 1 as well. Unity
        // saves these values to disk on normal quit or on PlayerPrefs.Save.
        PlayerPrefs.SetInt("7C1", 1);
        PlayerPrefs.SetInt("7C2", 0);
        PlayerPrefs.SetInt("7C3", 0);
        PlayerPrefs.SetInt("7C4", 0);
        PlayerPrefs.SetInt("7C5", 0);
        PlayerPrefs.SetInt("7C6", 0);
        PlayerPrefs.SetInt("7C7", 0);
        PlayerPrefs.SetInt("7C8", 0);
        PlayerPrefs.SetInt("7C9", 0);
        PlayerPrefs.SetInt("7C10", 0);


        // Deactivates the nine objects in order. An unassigned field throws here after the keys
        // are already stored, and any objects listed after it stay active.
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
    /// Selects slot 2 (7C2 = 1, the rest 0), with the same component switch and hiding as White.
    /// </summary>
    public void Red()
    {
        CarBody.GetComponent<Car7BodyColor>().enabled = true;
        CarBody.GetComponent<Car7BodyDummy>().enabled = false;


        PlayerPrefs.SetInt("7C1", 0);
        PlayerPrefs.SetInt("7C2", 1);
        PlayerPrefs.SetInt("7C3", 0);
        PlayerPrefs.SetInt("7C4", 0);
        PlayerPrefs.SetInt("7C5", 0);
        PlayerPrefs.SetInt("7C6", 0);
        PlayerPrefs.SetInt("7C7", 0);
        PlayerPrefs.SetInt("7C8", 0);
        PlayerPrefs.SetInt("7C9", 0);
        PlayerPrefs.SetInt("7C10", 0);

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
    /// Slot 3: only 7C3 ends at 1.
    /// </summary>
    public void Orange()
    {
        CarBody.GetComponent<Car7BodyColor>().enabled = true;
        CarBody.GetComponent<Car7BodyDummy>().enabled = false;


        PlayerPrefs.SetInt("7C1", 0);
        PlayerPrefs.SetInt("7C2", 0);
        PlayerPrefs.SetInt("7C3", 1);
        PlayerPrefs.SetInt("7C4", 0);
        PlayerPrefs.SetInt("7C5", 0);
        PlayerPrefs.SetInt("7C6", 0);
        PlayerPrefs.SetInt("7C7", 0);
        PlayerPrefs.SetInt("7C8", 0);
        PlayerPrefs.SetInt("7C9", 0);
        PlayerPrefs.SetInt("7C10", 0);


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
    /// Slot 4. For example, Orange followed by Yellow leaves 7C3 = 0 and 7C4 = 1, since all keys
    /// are overwritten.
    /// </summary>
    public void Yellow()
    {
        CarBody.GetComponent<Car7BodyColor>().enabled = true;
        CarBody.GetComponent<Car7BodyDummy>().enabled = false;


        PlayerPrefs.SetInt("7C1", 0);
        PlayerPrefs.SetInt("7C2", 0);
        PlayerPrefs.SetInt("7C3", 0);
        PlayerPrefs.SetInt("7C4", 1);
        PlayerPrefs.SetInt("7C5", 0);
        PlayerPrefs.SetInt("7C6", 0);
        PlayerPrefs.SetInt("7C7", 0);
        PlayerPrefs.SetInt("7C8", 0);
        PlayerPrefs.SetInt("7C9", 0);
        PlayerPrefs.SetInt("7C10", 0);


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
    /// Slot 5: only 7C5 ends at 1.
    /// </summary>
    public void Green()
    {
        CarBody.GetComponent<Car7BodyColor>().enabled = true;
        CarBody.GetComponent<Car7BodyDummy>().enabled = false;


        PlayerPrefs.SetInt("7C1", 0);
        PlayerPrefs.SetInt("7C2", 0);
        PlayerPrefs.SetInt("7C3", 0);
        PlayerPrefs.SetInt("7C4", 0);
        PlayerPrefs.SetInt("7C5", 1);
        PlayerPrefs.SetInt("7C6", 0);
        PlayerPrefs.SetInt("7C7", 0);
        PlayerPrefs.SetInt("7C8", 0);
        PlayerPrefs.SetInt("7C9", 0);
        PlayerPrefs.SetInt("7C10", 0);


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
    /// Slot 6: only 7C6 ends at 1.
    /// </summary>
    public void LightGreen()
    {
        CarBody.GetComponent<Car7BodyColor>().enabled = true;
        CarBody.GetComponent<Car7BodyDummy>().enabled = false;

        PlayerPrefs.SetInt("7C1", 0);
        PlayerPrefs.SetInt("7C2", 0);
        PlayerPrefs.SetInt("7C3", 0);
        PlayerPrefs.SetInt("7C4", 0);
        PlayerPrefs.SetInt("7C5", 0);
        PlayerPrefs.SetInt("7C6", 1);
        PlayerPrefs.SetInt("7C7", 0);
        PlayerPrefs.SetInt("7C8", 0);
        PlayerPrefs.SetInt("7C9", 0);
        PlayerPrefs.SetInt("7C10", 0);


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
    /// Slot 7: only 7C7 ends at 1.
    /// </summary>
    public void LightBlue()
    {
        CarBody.GetComponent<Car7BodyColor>().enabled = true;
        CarBody.GetComponent<Car7BodyDummy>().enabled = false;

        PlayerPrefs.SetInt("7C1", 0);
        PlayerPrefs.SetInt("7C2", 0);
        PlayerPrefs.SetInt("7C3", 0);
        PlayerPrefs.SetInt("7C4", 0);
        PlayerPrefs.SetInt("7C5", 0);
        PlayerPrefs.SetInt("7C6", 0);
        PlayerPrefs.SetInt("7C7", 1);
        PlayerPrefs.SetInt("7C8", 0);
        PlayerPrefs.SetInt("7C9", 0);
        PlayerPrefs.SetInt("7C10", 0);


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
    /// Slot 8: only 7C8 ends at 1.
    /// </summary>
    public void Blue()
    {
        CarBody.GetComponent<Car7BodyColor>().enabled = true;
        CarBody.GetComponent<Car7BodyDummy>().enabled = false;

        PlayerPrefs.SetInt("7C1", 0);
        PlayerPrefs.SetInt("7C2", 0);
        PlayerPrefs.SetInt("7C3", 0);
        PlayerPrefs.SetInt("7C4", 0);
        PlayerPrefs.SetInt("7C5", 0);
        PlayerPrefs.SetInt("7C6", 0);
        PlayerPrefs.SetInt("7C7", 0);
        PlayerPrefs.SetInt("7C8", 1);
        PlayerPrefs.SetInt("7C9", 0);
        PlayerPrefs.SetInt("7C10", 0);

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
    /// Slot 9: only 7C9 ends at 1.
    /// </summary>
    public void Grey()
    {
        CarBody.GetComponent<Car7BodyColor>().enabled = true;
        CarBody.GetComponent<Car7BodyDummy>().enabled = false;

        PlayerPrefs.SetInt("7C1", 0);
        PlayerPrefs.SetInt("7C2", 0);
        PlayerPrefs.SetInt("7C3", 0);
        PlayerPrefs.SetInt("7C4", 0);
        PlayerPrefs.SetInt("7C5", 0);
        PlayerPrefs.SetInt("7C6", 0);
        PlayerPrefs.SetInt("7C7", 0);
        PlayerPrefs.SetInt("7C8", 0);
        PlayerPrefs.SetInt("7C9", 1);
        PlayerPrefs.SetInt("7C10", 0);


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
    /// Slot 10 is the last key. The methods map in order White 1, Red 2, Orange 3, Yellow 4, Green
    /// 5, LightGreen 6, LightBlue 7, Blue 8, Grey 9, Pink 10.
    /// </summary>
    public void Pink()
    {
        CarBody.GetComponent<Car7BodyColor>().enabled = true;
        CarBody.GetComponent<Car7BodyDummy>().enabled = false;

        PlayerPrefs.SetInt("7C1", 0);
        PlayerPrefs.SetInt("7C2", 0);
        PlayerPrefs.SetInt("7C3", 0);
        PlayerPrefs.SetInt("7C4", 0);
        PlayerPrefs.SetInt("7C5", 0);
        PlayerPrefs.SetInt("7C6", 0);
        PlayerPrefs.SetInt("7C7", 0);
        PlayerPrefs.SetInt("7C8", 0);
        PlayerPrefs.SetInt("7C9", 0);
        PlayerPrefs.SetInt("7C10", 1);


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
