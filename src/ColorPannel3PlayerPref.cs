/*
 * Applies a body color choice for the third car and saves it as one of ten color slots under keys
 * with the 3C prefix. That prefix keeps its saved choice apart from the 2C keys written for the
 * second car. Each public method turns on Car3BodyColor and turns off Car3BodyDummy on CarBody. It
 * then writes 3C1 to 3C10 so that only the chosen slot holds 1, and then hides Buy2 to Buy10.
 * White marks 3C1 and each following method marks the next key, up to Pink on 3C10.
 */
using UnityEngine;

/// <summary>
/// The methods keep nothing between calls except the scene references, so the saved selection is
/// whatever the most recent call wrote to the 3C keys.
/// </summary>
public class ColorPannel3PlayerPref : MonoBehaviour
{
    /// <summary>
    /// Needs both a Car3BodyColor and a Car3BodyDummy component. A missing one makes GetComponent
    /// return null, and the method throws before touching PlayerPrefs or the Buy objects.
    /// </summary>
    public GameObject CarBody;

    /// <summary>
    /// The nine Buy references cover slots 2 to 10, and slot 1 has no Buy object. Each must be set
    /// in the inspector, because every color method hides all of them.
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
    /// Slot 1: leaves 3C1 at 1 and the other nine 3C keys at 0.
    /// </summary>
    public void White()
    {
        // Turns the color component on before the dummy off, so both lines run before any key is
        // written. If the two components live on different objects, CarBody must be the one that
        // holds both.
        CarBody.GetComponent<Car3BodyColor>().enabled = true;
        CarBody.GetComponent<Car3BodyDummy>().enabled = false;
        // Writing all ten keys each time keeps the rule that exactly one 3C key holds 1. A slot
        // chosen before this call is reset to 0 here.
        PlayerPrefs.SetInt("3C1", 1);
        PlayerPrefs.SetInt("3C2", 0);
        PlayerPrefs.SetInt("3C3", 0);
        PlayerPrefs.SetInt("3C4", 0);
        PlayerPrefs.SetInt("3C5", 0);
        PlayerPrefs.SetInt("3C6", 0);
        PlayerPrefs.SetInt("3C7", 0);
        PlayerPrefs.SetInt("3C8", 0);
        PlayerPrefs.SetInt("3C9", 0);
        PlayerPrefs.SetInt("3C10", 0);

        // Desbloquear colores

        Buy2.SetActive(false);
        // All nine Buy objects are hidden whichever color was picked. If a reference is unassigned
        // the exception comes after the PlayerPrefs writes, so the new choice is already stored.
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
    /// Slot 2: same sequence as White, with the 1 going to 3C2.
    /// </summary>
    public void Red()
    {
        CarBody.GetComponent<Car3BodyColor>().enabled = true;
        CarBody.GetComponent<Car3BodyDummy>().enabled = false;
        PlayerPrefs.SetInt("3C1", 0);
        PlayerPrefs.SetInt("3C2", 1);
        PlayerPrefs.SetInt("3C3", 0);
        PlayerPrefs.SetInt("3C4", 0);
        PlayerPrefs.SetInt("3C5", 0);
        PlayerPrefs.SetInt("3C6", 0);
        PlayerPrefs.SetInt("3C7", 0);
        PlayerPrefs.SetInt("3C8", 0);
        PlayerPrefs.SetInt("3C9", 0);
        PlayerPrefs.SetInt("3C10", 0);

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
    /// Worked example: with 3C2 at 1 after Red, calling Orange writes 3C2 as 0 and 3C3 as 1. That
    /// leaves slot 3 as the only key holding 1.
    /// </summary>
    public void Orange()
    {
        CarBody.GetComponent<Car3BodyColor>().enabled = true;
        CarBody.GetComponent<Car3BodyDummy>().enabled = false;
        PlayerPrefs.SetInt("3C1", 0);
        PlayerPrefs.SetInt("3C2", 0);
        PlayerPrefs.SetInt("3C3", 1);
        PlayerPrefs.SetInt("3C4", 0);
        PlayerPrefs.SetInt("3C5", 0);
        PlayerPrefs.SetInt("3C6", 0);
        PlayerPrefs.SetInt("3C7", 0);
        PlayerPrefs.SetInt("3C8", 0);
        PlayerPrefs.SetInt("3C9", 0);
        PlayerPrefs.SetInt("3C10", 0);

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
    /// Yellow, Green, LightGreen, LightBlue, Blue and Grey mark slots 4 to 9 in that order. Each
    /// repeats the same steps with only the index of the 1 shifted.
    /// </summary>
    public void Yellow()
    {
        CarBody.GetComponent<Car3BodyColor>().enabled = true;
        CarBody.GetComponent<Car3BodyDummy>().enabled = false;
        PlayerPrefs.SetInt("3C1", 0);
        PlayerPrefs.SetInt("3C2", 0);
        PlayerPrefs.SetInt("3C3", 0);
        PlayerPrefs.SetInt("3C4", 1);
        PlayerPrefs.SetInt("3C5", 0);
        PlayerPrefs.SetInt("3C6", 0);
        PlayerPrefs.SetInt("3C7", 0);
        PlayerPrefs.SetInt("3C8", 0);
        PlayerPrefs.SetInt("3C9", 0);
        PlayerPrefs.SetInt("3C10", 0);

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
    /// Each method must keep exactly one SetInt with the value 1. The class never checks the ten
    /// keys, so an edit that changes the wrong call goes unnoticed here.
    /// </summary>
    public void Green()
    {
        CarBody.GetComponent<Car3BodyColor>().enabled = true;
        CarBody.GetComponent<Car3BodyDummy>().enabled = false;
        PlayerPrefs.SetInt("3C1", 0);
        PlayerPrefs.SetInt("3C2", 0);
        PlayerPrefs.SetInt("3C3", 0);
        PlayerPrefs.SetInt("3C4", 0);
        PlayerPrefs.SetInt("3C5", 1);
        PlayerPrefs.SetInt("3C6", 0);
        PlayerPrefs.SetInt("3C7", 0);
        PlayerPrefs.SetInt("3C8", 0);
        PlayerPrefs.SetInt("3C9", 0);
        PlayerPrefs.SetInt("3C10", 0);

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
        CarBody.GetComponent<Car3BodyColor>().enabled = true;
        CarBody.GetComponent<Car3BodyDummy>().enabled = false;
        PlayerPrefs.SetInt("3C1", 0);
        PlayerPrefs.SetInt("3C2", 0);
        PlayerPrefs.SetInt("3C3", 0);
        PlayerPrefs.SetInt("3C4", 0);
        PlayerPrefs.SetInt("3C5", 0);
        PlayerPrefs.SetInt("3C6", 1);
        PlayerPrefs.SetInt("3C7", 0);
        PlayerPrefs.SetInt("3C8", 0);
        PlayerPrefs.SetInt("3C9", 0);
        PlayerPrefs.SetInt("3C10", 0);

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
        CarBody.GetComponent<Car3BodyColor>().enabled = true;
        CarBody.GetComponent<Car3BodyDummy>().enabled = false;
        PlayerPrefs.SetInt("3C1", 0);
        PlayerPrefs.SetInt("3C2", 0);
        PlayerPrefs.SetInt("3C3", 0);
        PlayerPrefs.SetInt("3C4", 0);
        PlayerPrefs.SetInt("3C5", 0);
        PlayerPrefs.SetInt("3C6", 0);
        PlayerPrefs.SetInt("3C7", 1);
        PlayerPrefs.SetInt("3C8", 0);
        PlayerPrefs.SetInt("3C9", 0);
        PlayerPrefs.SetInt("3C10", 0);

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
    /// Slot 8: 3C8 becomes 1 and the other nine keys become 0.
    /// </summary>
    public void Blue()
    {
        CarBody.GetComponent<Car3BodyColor>().enabled = true;
        CarBody.GetComponent<Car3BodyDummy>().enabled = false;
        PlayerPrefs.SetInt("3C1", 0);
        PlayerPrefs.SetInt("3C2", 0);
        PlayerPrefs.SetInt("3C3", 0);
        PlayerPrefs.SetInt("3C4", 0);
        PlayerPrefs.SetInt("3C5", 0);
        PlayerPrefs.SetInt("3C6", 0);
        PlayerPrefs.SetInt("3C7", 0);
        PlayerPrefs.SetInt("3C8", 1);
        PlayerPrefs.SetInt("3C9", 0);
        PlayerPrefs.SetInt("3C10", 0);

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
        CarBody.GetComponent<Car3BodyColor>().enabled = true;
        CarBody.GetComponent<Car3BodyDummy>().enabled = false;
        PlayerPrefs.SetInt("3C1", 0);
        PlayerPrefs.SetInt("3C2", 0);
        PlayerPrefs.SetInt("3C3", 0);
        PlayerPrefs.SetInt("3C4", 0);
        PlayerPrefs.SetInt("3C5", 0);
        PlayerPrefs.SetInt("3C6", 0);
        PlayerPrefs.SetInt("3C7", 0);
        PlayerPrefs.SetInt("3C8", 0);
        PlayerPrefs.SetInt("3C9", 1);
        PlayerPrefs.SetInt("3C10", 0);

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
    /// Slot 10, the highest key. A new color would need its own key plus a matching zero write in
    /// every existing method.
    /// </summary>
    public void Pink()
    {
        CarBody.GetComponent<Car3BodyColor>().enabled = true;
        CarBody.GetComponent<Car3BodyDummy>().enabled = false;
        PlayerPrefs.SetInt("3C1", 0);
        PlayerPrefs.SetInt("3C2", 0);
        PlayerPrefs.SetInt("3C3", 0);
        PlayerPrefs.SetInt("3C4", 0);
        PlayerPrefs.SetInt("3C5", 0);
        PlayerPrefs.SetInt("3C6", 0);
        PlayerPrefs.SetInt("3C7", 0);
        PlayerPrefs.SetInt("3C8", 0);
        PlayerPrefs.SetInt("3C9", 0);
        // This is the last key in the set, and its suffix is the only one with two digits.
        PlayerPrefs.SetInt("3C10", 1);

        // Desbloquear colores

        Buy2.SetActive(false);
        // As in the other methods, the nine Buy objects are hidden together, and this class has no
        // code that makes them active again.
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
