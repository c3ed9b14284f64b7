/*
 * Applies a body color choice for the second car and saves it as one of ten color slots. Each of
 * the ten public methods does the same three steps in the same order. First it turns on
 * Car2BodyColor and turns off Car2BodyDummy on CarBody. Then it writes the PlayerPrefs keys 2C1
 * through 2C10 so that only the chosen slot holds 1. Last it hides the nine Buy objects. The
 * methods differ only in which key gets the 1, from White on 2C1 to Pink on 2C10, and the choice
 * outlives the scene only through those keys.
 */
using UnityEngine;

/// <summary>
/// Besides the inspector references the class has no state of its own, so its methods can be called
/// in any order. The last call made decides which 2C key holds 1.
/// </summary>
public class ColorPannel2PlayerPref : MonoBehaviour
{
    /// <summary>
    /// Must carry both a Car2BodyColor and a Car2BodyDummy component. If either is missing,
    /// GetComponent returns null and every color method throws on its first line, before any
    /// PlayerPrefs key is written.
    /// </summary>
    public GameObject CarBody;

    /// <summary>
    /// Buy2 to Buy10 match color slots 2 to 10, and slot 1 has none. All nine must be assigned in
    /// the inspector, because each color method calls SetActive on every one of them.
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
    /// Selects slot 1: afterwards 2C1 is 1 and 2C2 to 2C10 are 0.
    /// </summary>
    public void White()
    {
        // After these two lines the color component is on and the dummy is off. Setting enabled to
        // true on a component that is already enabled changes nothing, so pressing a color again
        // does not run its OnEnable a second time.
        CarBody.GetComponent<Car2BodyColor>().enabled = true;
        CarBody.GetComponent<Car2BodyDummy>().enabled = false;
        // All ten keys are written, not just the chosen one, so a slot picked earlier is set back
        // to 0. If the zeros were left out, two keys could hold 1 at once.
        PlayerPrefs.SetInt("2C1", 1);
        PlayerPrefs.SetInt("2C2", 0);
        PlayerPrefs.SetInt("2C3", 0);
        PlayerPrefs.SetInt("2C4", 0);
        PlayerPrefs.SetInt("2C5", 0);
        PlayerPrefs.SetInt("2C6", 0);
        PlayerPrefs.SetInt("2C7", 0);
        PlayerPrefs.SetInt("2C8", 0);
        PlayerPrefs.SetInt("2C9", 0);
        PlayerPrefs.SetInt("2C10", 0);

        // Desbloquear colores

        Buy2.SetActive(false);
        // Every Buy object is hidden, whichever slot was chosen. If one of these references is
        // empty the call throws here, but the PlayerPrefs writes above have already been made by
        // then.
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
    /// Selects slot 2 with the same steps as White, with 2C2 as the key that is set to 1.
    /// </summary>
    public void Red()
    {
        CarBody.GetComponent<Car2BodyColor>().enabled = true;
        CarBody.GetComponent<Car2BodyDummy>().enabled = false;
        PlayerPrefs.SetInt("2C1", 0);
        PlayerPrefs.SetInt("2C2", 1);
        PlayerPrefs.SetInt("2C3", 0);
        PlayerPrefs.SetInt("2C4", 0);
        PlayerPrefs.SetInt("2C5", 0);
        PlayerPrefs.SetInt("2C6", 0);
        PlayerPrefs.SetInt("2C7", 0);
        PlayerPrefs.SetInt("2C8", 0);
        PlayerPrefs.SetInt("2C9", 0);
        PlayerPrefs.SetInt("2C10", 0);

        // Desbloquear colores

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
    /// Worked example: Red has left 2C2 at 1, and then Orange is called. Orange sets 2C2 back to 0
    /// and 2C3 to 1, so looking through the ten keys for the value 1 finds slot 3 and nothing else.
    /// </summary>
    public void Orange()
    {
        CarBody.GetComponent<Car2BodyColor>().enabled = true;
        CarBody.GetComponent<Car2BodyDummy>().enabled = false;
        PlayerPrefs.SetInt("2C1", 0);
        PlayerPrefs.SetInt("2C2", 0);
        PlayerPrefs.SetInt("2C3", 1);
        PlayerPrefs.SetInt("2C4", 0);
        PlayerPrefs.SetInt("2C5", 0);
        PlayerPrefs.SetInt("2C6", 0);
        PlayerPrefs.SetInt("2C7", 0);
        PlayerPrefs.SetInt("2C8", 0);
        PlayerPrefs.SetInt("2C9", 0);
        PlayerPrefs.SetInt("2C10", 0);

        // Desbloquear colores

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
    /// Yellow selects slot 4, Green slot 5, LightGreen slot 6, LightBlue slot 7, Blue slot 8 and
    /// Grey slot 9. Each follows the same pattern, and only the key that gets the 1 changes.
    /// </summary>
    public void Yellow()
    {
        CarBody.GetComponent<Car2BodyColor>().enabled = true;
        CarBody.GetComponent<Car2BodyDummy>().enabled = false;
        PlayerPrefs.SetInt("2C1", 0);
        PlayerPrefs.SetInt("2C2", 0);
        PlayerPrefs.SetInt("2C3", 0);
        PlayerPrefs.SetInt("2C4", 1);
        PlayerPrefs.SetInt("2C5", 0);
        PlayerPrefs.SetInt("2C6", 0);
        PlayerPrefs.SetInt("2C7", 0);
        PlayerPrefs.SetInt("2C8", 0);
        PlayerPrefs.SetInt("2C9", 0);
        PlayerPrefs.SetInt("2C10", 0);

        // Desbloquear colores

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
    /// In each method exactly one of the ten SetInt calls must pass 1. Nothing in the class checks
    /// this, so a changed copy could leave two slots marked or none.
    /// </summary>
    public void Green()
    {
        CarBody.GetComponent<Car2BodyColor>().enabled = true;
        CarBody.GetComponent<Car2BodyDummy>().enabled = false;
        PlayerPrefs.SetInt("2C1", 0);
        PlayerPrefs.SetInt("2C2", 0);
        PlayerPrefs.SetInt("2C3", 0);
        PlayerPrefs.SetInt("2C4", 0);
        PlayerPrefs.SetInt("2C5", 1);
        PlayerPrefs.SetInt("2C6", 0);
        PlayerPrefs.SetInt("2C7", 0);
        PlayerPrefs.SetInt("2C8", 0);
        PlayerPrefs.SetInt("2C9", 0);
        PlayerPrefs.SetInt("2C10", 0);

        // Desbloquear colores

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

    public void LightGreen()
    {
        CarBody.GetComponent<Car2BodyColor>().enabled = true;
        CarBody.GetComponent<Car2BodyDummy>().enabled = false;
        PlayerPrefs.SetInt("2C1", 0);
        PlayerPrefs.SetInt("2C2", 0);
        PlayerPrefs.SetInt("2C3", 0);
        PlayerPrefs.SetInt("2C4", 0);
        PlayerPrefs.SetInt("2C5", 0);
        PlayerPrefs.SetInt("2C6", 1);
        PlayerPrefs.SetInt("2C7", 0);
        PlayerPrefs.SetInt("2C8", 0);
        PlayerPrefs.SetInt("2C9", 0);
        PlayerPrefs.SetInt("2C10", 0);

        // Desbloquear colores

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

    public void LightBlue()
    {
        CarBody.GetComponent<Car2BodyColor>().enabled = true;
        CarBody.GetComponent<Car2BodyDummy>().enabled = false;
        PlayerPrefs.SetInt("2C1", 0);
        PlayerPrefs.SetInt("2C2", 0);
        PlayerPrefs.SetInt("2C3", 0);
        PlayerPrefs.SetInt("2C4", 0);
        PlayerPrefs.SetInt("2C5", 0);
        PlayerPrefs.SetInt("2C6", 0);
        PlayerPrefs.SetInt("2C7", 1);
        PlayerPrefs.SetInt("2C8", 0);
        PlayerPrefs.SetInt("2C9", 0);
        PlayerPrefs.SetInt("2C10", 0);

        // Desbloquear colores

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
    /// Selects slot 8 by setting 2C8 to 1. The component switch and the hiding of the Buy objects
    /// match every other method.
    /// </summary>
    public void Blue()
    {
        CarBody.GetComponent<Car2BodyColor>().enabled = true;
        CarBody.GetComponent<Car2BodyDummy>().enabled = false;
        PlayerPrefs.SetInt("2C1", 0);
        PlayerPrefs.SetInt("2C2", 0);
        PlayerPrefs.SetInt("2C3", 0);
        PlayerPrefs.SetInt("2C4", 0);
        PlayerPrefs.SetInt("2C5", 0);
        PlayerPrefs.SetInt("2C6", 0);
        PlayerPrefs.SetInt("2C7", 0);
        PlayerPrefs.SetInt("2C8", 1);
        PlayerPrefs.SetInt("2C9", 0);
        PlayerPrefs.SetInt("2C10", 0);

        // Desbloquear colores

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

    public void Grey()
    {
        CarBody.GetComponent<Car2BodyColor>().enabled = true;
        CarBody.GetComponent<Car2BodyDummy>().enabled = false;
        PlayerPrefs.SetInt("2C1", 0);
        PlayerPrefs.SetInt("2C2", 0);
        PlayerPrefs.SetInt("2C3", 0);
        PlayerPrefs.SetInt("2C4", 0);
        PlayerPrefs.SetInt("2C5", 0);
        PlayerPrefs.SetInt("2C6", 0);
        PlayerPrefs.SetInt("2C7", 0);
        PlayerPrefs.SetInt("2C8", 0);
        PlayerPrefs.SetInt("2C9", 1);
        PlayerPrefs.SetInt("2C10", 0);

        // Desbloquear colores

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
    /// Selects slot 10, the last key. Adding another color would need an eleventh key to be written
    /// as 0 in every existing method, so that only one key still holds 1.
    /// </summary>
    public void Pink()
    {
        CarBody.GetComponent<Car2BodyColor>().enabled = true;
        CarBody.GetComponent<Car2BodyDummy>().enabled = false;
        PlayerPrefs.SetInt("2C1", 0);
        PlayerPrefs.SetInt("2C2", 0);
        PlayerPrefs.SetInt("2C3", 0);
        PlayerPrefs.SetInt("2C4", 0);
        PlayerPrefs.SetInt("2C5", 0);
        PlayerPrefs.SetInt("2C6", 0);
        PlayerPrefs.SetInt("2C7", 0);
        PlayerPrefs.SetInt("2C8", 0);
        PlayerPrefs.SetInt("2C9", 0);
        PlayerPrefs.SetInt("2C10", 1);

        // Desbloquear colores

        Buy2.SetActive(false);
        // As in every method, Buy2 to Buy10 are hidden together. Once any color is chosen none of
        // the nine stays visible, and nothing in this class shows them again.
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
