/*
 * Shows exactly one of ten wheel objects on a car body, picked from saved player preferences.
 * Every frame, Update reads the integer keys 1DW1 through 1DW10 in order. At the first key whose
 * value is 1, it activates the matching wheel object and deactivates the other nine. The keys are
 * written elsewhere, so a stored change shows on the next frame. Start does nothing, so until some
 * key reads 1 the wheels keep the active states they were given in the scene.
 */
using UnityEngine;

/// <summary>
/// Holds no state besides the ten wheel references, so the stored preference keys are the only
/// record of which wheel is chosen.
/// </summary>
public class Car1WBodyDummy : MonoBehaviour
{
    /// <summary>
    /// Wheel1 to Wheel10 pair by number with keys 1DW1 to 1DW10. Every field must be assigned,
    /// since each branch calls SetActive on all ten and an empty field throws when that branch
    /// runs.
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

        // PlayerPrefs.GetInt returns 0 for a missing key, so an unset key never matches. The chain
        // stops at the first match: with 1DW3 and 1DW7 both 1, Wheel3 is shown and 1DW7 is
        // ignored.
        if (PlayerPrefs.GetInt("1DW1") == 1)
        {
            // Each branch sets all ten objects, not just the chosen one, so a wheel shown by an
            // earlier choice is hidden again.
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
        else if (PlayerPrefs.GetInt("1DW2") == 1)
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
        else if (PlayerPrefs.GetInt("1DW3") == 1)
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
        else if (PlayerPrefs.GetInt("1DW4") == 1)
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
        else if (PlayerPrefs.GetInt("1DW5") == 1)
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
        else if (PlayerPrefs.GetInt("1DW6") == 1)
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
        else if (PlayerPrefs.GetInt("1DW7") == 1)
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
        else if (PlayerPrefs.GetInt("1DW8") == 1)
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
        else if (PlayerPrefs.GetInt("1DW9") == 1)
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
        else if (PlayerPrefs.GetInt("1DW10") == 1)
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

            // If no key from 1DW1 to 1DW10 equals 1, no branch runs and every wheel keeps its
            // current active state this frame.
            Wheel10.SetActive(true);
        }

    }
}
