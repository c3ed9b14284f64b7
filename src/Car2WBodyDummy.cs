/*
 * Shows exactly one of ten wheel objects based on saved player preferences. Each frame, Update
 * tests the integer keys 2DW1 through 2DW10 in order. At the first key holding 1, it activates the
 * wheel of the same number and deactivates the other nine. A key written elsewhere is picked up on
 * the next frame. Start does nothing, so the scene's own active states hold until some key reads
 * 1.
 */
using UnityEngine;

/// <summary>
/// Holds only the ten wheel references; the visible wheel is read afresh from the stored keys every
/// frame.
/// </summary>
public class Car2WBodyDummy : MonoBehaviour
{
    /// <summary>
    /// Wheel1 to Wheel10 correspond to keys 2DW1 to 2DW10. Each must be assigned, since any branch
    /// that runs calls SetActive on all ten and throws on an empty field.
    /// </summary>
    public GameObject Wheel1;
    public GameObject Wheel2;
    public GameObject Wheel3;
    public GameObject Wheel4;
    public GameObject Wheel5;
    public GameObject Wheel6;
    public GameObject Wheel7;
    public GameObject Wheel8;
    public GameObject Wheel9;
    public GameObject Wheel10;


    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

        // A missing key reads as 0 and never matches. The chain stops at the first 1: with 2DW5
        // and 2DW8 both 1, Wheel5 is shown and 2DW8 is skipped.
        if (PlayerPrefs.GetInt("2DW1") == 1)
        {
            // All ten objects are set in every branch, so a wheel left active by a previous choice
            // is turned off again.
            Wheel1.SetActive(true);
            Wheel2.SetActive(false);
            Wheel3.SetActive(false);
            Wheel4.SetActive(false);
            Wheel5.SetActive(false);
            Wheel6.SetActive(false);
            Wheel7.SetActive(false);
            Wheel8.SetActive(false);
            Wheel9.SetActive(false);
            Wheel10.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("2DW2") == 1)
        {
            Wheel1.SetActive(false);

            Wheel2.SetActive(true);
            Wheel3.SetActive(false);
            Wheel4.SetActive(false);
            Wheel5.SetActive(false);
            Wheel6.SetActive(false);
            Wheel7.SetActive(false);
            Wheel8.SetActive(false);

            Wheel9.SetActive(false);
            Wheel10.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("2DW3") == 1)
        {
            Wheel1.SetActive(false);
            Wheel2.SetActive(false);

            Wheel3.SetActive(true);
            Wheel4.SetActive(false);
            Wheel5.SetActive(false);
            Wheel6.SetActive(false);
            Wheel7.SetActive(false);
            Wheel8.SetActive(false);

            Wheel9.SetActive(false);
            Wheel10.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("2DW4") == 1)
        {
            Wheel1.SetActive(false);
            Wheel2.SetActive(false);
            Wheel3.SetActive(false);

            Wheel4.SetActive(true);
            Wheel5.SetActive(false);
            Wheel6.SetActive(false);
            Wheel7.SetActive(false);
            Wheel8.SetActive(false);

            Wheel9.SetActive(false);
            Wheel10.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("2DW5") == 1)
        {
            Wheel1.SetActive(false);
            Wheel2.SetActive(false);
            Wheel3.SetActive(false);
            Wheel4.SetActive(false);

            Wheel5.SetActive(true);
            Wheel6.SetActive(false);
            Wheel7.SetActive(false);
            Wheel8.SetActive(false);

            Wheel9.SetActive(false);
            Wheel10.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("2DW6") == 1)
        {
            Wheel1.SetActive(false);
            Wheel2.SetActive(false);
            Wheel3.SetActive(false);
            Wheel4.SetActive(false);
            Wheel5.SetActive(false);

            Wheel6.SetActive(true);
            Wheel7.SetActive(false);
            Wheel8.SetActive(false);

            Wheel9.SetActive(false);
            Wheel10.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("2DW7") == 1)
        {
            Wheel1.SetActive(false);
            Wheel2.SetActive(false);
            Wheel3.SetActive(false);
            Wheel4.SetActive(false);
            Wheel5.SetActive(false);
            Wheel6.SetActive(false);

            Wheel7.SetActive(true);
            Wheel8.SetActive(false);
            Wheel9.SetActive(false);
            Wheel10.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("2DW8") == 1)
        {
            Wheel1.SetActive(false);
            Wheel2.SetActive(false);
            Wheel3.SetActive(false);
            Wheel4.SetActive(false);
            Wheel5.SetActive(false);
            Wheel6.SetActive(false);
            Wheel7.SetActive(false);

            Wheel8.SetActive(true);
            Wheel9.SetActive(false);
            Wheel10.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("2DW9") == 1)
        {
            Wheel1.SetActive(false);
            Wheel2.SetActive(false);
            Wheel3.SetActive(false);
            Wheel4.SetActive(false);
            Wheel5.SetActive(false);
            Wheel6.SetActive(false);
            Wheel7.SetActive(false);
            Wheel8.SetActive(false);

            Wheel9.SetActive(true);
            Wheel10.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("2DW10") == 1)
        {
            Wheel1.SetActive(false);
            Wheel2.SetActive(false);
            Wheel3.SetActive(false);
            Wheel4.SetActive(false);
            Wheel5.SetActive(false);
            Wheel6.SetActive(false);
            Wheel7.SetActive(false);
            Wheel8.SetActive(false);
            Wheel9.SetActive(false);

            // If no key from 2DW1 to 2DW10 equals 1, no branch runs and the wheels stay as they
            // were.
            Wheel10.SetActive(true);
        }

    }
}
