/*
 * Runs the color-selection and purchase panel for car 10, using Unity's PlayerPrefs as the shared
 * store between its methods. The ten color methods (White through Pink) map to slots 1 to 10. Each
 * one turns off the Car10BodyColor component on CarBody, turns on Car10BodyDummy, marks its own
 * slot in the "10DC" keys, and shows only that slot's Buy button. The Purchase methods take a
 * fixed 50 from the "P" balance and set a "10PCar" key for their slot. Update then reads those
 * keys every frame and adjusts the slot's Buy, U and L objects, so bought slots keep their state
 * across sessions.
 */
using UnityEngine;

public class ColorPannelCar10 : MonoBehaviour
{

    /// <summary>
    /// Must carry both a Car10BodyColor and a Car10BodyDummy component. If either is missing,
    /// GetComponent returns null and every color method throws on the enabled assignment.
    /// </summary>
    public GameObject CarBody;

    /// <summary>
    /// Buy2 through Buy10 are numbered by color slot. Slot 1 (White) has no Buy object because it
    /// is never sold.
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
    /// Update activates the object for slot n once the "10PCar" key for n equals 1.
    /// </summary>
    public GameObject U2;
    public GameObject U3;
    public GameObject U4;
    public GameObject U5;
    public GameObject U6;
    public GameObject U7;
    public GameObject U8;
    public GameObject U9;
    public GameObject U10;

    /// <summary>
    /// Update deactivates the object for slot n in the same step that activates the matching U
    /// object.
    /// </summary>
    public GameObject L2;
    public GameObject L3;
    public GameObject L4;
    public GameObject L5;
    public GameObject L6;
    public GameObject L7;
    public GameObject L8;
    public GameObject L9;
    public GameObject L10;

    /// <summary>
    /// Only activated here, on a failed purchase. Nothing in this class deactivates it again.
    /// </summary>
    public GameObject NotEnoughCredit;

    // Start is called before the first frame update
    void Start()
    {

    }



    /// <summary>
    /// Selects slot 1. This is the only color that leaves every Buy button hidden, since slot 1 has
    /// no purchase.
    /// </summary>
    public void White()
    {

        // Every color method begins with the same two steps: disable Car10BodyColor, then enable
        // Car10BodyDummy on the same body.
        CarBody.GetComponent<Car10BodyColor>().enabled = false;
        CarBody.GetComponent<Car10BodyDummy>().enabled = true;
        // The ten "10DC" keys work as a one-hot selection. After any color call, exactly one key
        // holds 1 and the other nine hold 0, because every method writes all ten.
        PlayerPrefs.SetInt("10DC1", 1);
        PlayerPrefs.SetInt("10DC2", 0);
        PlayerPrefs.SetInt("10DC3", 0);
        PlayerPrefs.SetInt("10DC4", 0);
        PlayerPrefs.SetInt("10DC5", 0);
        PlayerPrefs.SetInt("10DC6", 0);
        PlayerPrefs.SetInt("10DC7", 0);
        PlayerPrefs.SetInt("10DC8", 0);
        PlayerPrefs.SetInt("10DC9", 0);
        PlayerPrefs.SetInt("10DC10", 0);

        // All nine Buy objects are set, not only the one that changes, so an earlier selection's
        // button never stays visible.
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
    /// Selects slot 2. For example, after Red, "10DC2" is 1, keys 1 and 3 to 10 are 0, and only
    /// Buy2 is active.
    /// </summary>
    public void Red()
    {
        CarBody.GetComponent<Car10BodyColor>().enabled = false;
        CarBody.GetComponent<Car10BodyDummy>().enabled = true;
        PlayerPrefs.SetInt("10DC1", 0);
        PlayerPrefs.SetInt("10DC2", 1);
        PlayerPrefs.SetInt("10DC3", 0);
        PlayerPrefs.SetInt("10DC4", 0);
        PlayerPrefs.SetInt("10DC5", 0);
        PlayerPrefs.SetInt("10DC6", 0);
        PlayerPrefs.SetInt("10DC7", 0);
        PlayerPrefs.SetInt("10DC8", 0);
        PlayerPrefs.SetInt("10DC9", 0);
        PlayerPrefs.SetInt("10DC10", 0);

        // Buy2 is shown here even if slot 2 is already bought. The next Update sees "10PCar2"
        // equal to 1 and hides it again.
        Buy2.SetActive(true);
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
    /// Selects slot 3: writes 1 to "10DC3", 0 to the other nine keys, and shows only Buy3.
    /// </summary>
    public void Orange()
    {
        CarBody.GetComponent<Car10BodyColor>().enabled = false;
        CarBody.GetComponent<Car10BodyDummy>().enabled = true;
        PlayerPrefs.SetInt("10DC1", 0);
        PlayerPrefs.SetInt("10DC2", 0);
        PlayerPrefs.SetInt("10DC3", 1);
        PlayerPrefs.SetInt("10DC4", 0);
        PlayerPrefs.SetInt("10DC5", 0);
        PlayerPrefs.SetInt("10DC6", 0);
        PlayerPrefs.SetInt("10DC7", 0);
        PlayerPrefs.SetInt("10DC8", 0);
        PlayerPrefs.SetInt("10DC9", 0);
        PlayerPrefs.SetInt("10DC10", 0);


        Buy2.SetActive(false);
        Buy3.SetActive(true);
        Buy4.SetActive(false);
        Buy5.SetActive(false);
        Buy6.SetActive(false);
        Buy7.SetActive(false);
        Buy8.SetActive(false);
        Buy9.SetActive(false);
        Buy10.SetActive(false);
    }

    /// <summary>
    /// Selects slot 4: "10DC4" becomes 1 and only Buy4 is shown.
    /// </summary>
    public void Yellow()
    {
        CarBody.GetComponent<Car10BodyColor>().enabled = false;
        CarBody.GetComponent<Car10BodyDummy>().enabled = true;
        PlayerPrefs.SetInt("10DC1", 0);
        PlayerPrefs.SetInt("10DC2", 0);
        PlayerPrefs.SetInt("10DC3", 0);
        PlayerPrefs.SetInt("10DC4", 1);
        PlayerPrefs.SetInt("10DC5", 0);
        PlayerPrefs.SetInt("10DC6", 0);
        PlayerPrefs.SetInt("10DC7", 0);
        PlayerPrefs.SetInt("10DC8", 0);
        PlayerPrefs.SetInt("10DC9", 0);
        PlayerPrefs.SetInt("10DC10", 0);

        Buy2.SetActive(false);
        Buy3.SetActive(false);
        Buy4.SetActive(true);
        Buy5.SetActive(false);
        Buy6.SetActive(false);
        Buy7.SetActive(false);
        Buy8.SetActive(false);
        Buy9.SetActive(false);
        Buy10.SetActive(false);
    }

    /// <summary>
    /// Selects slot 5: "10DC5" becomes 1 and only Buy5 is shown.
    /// </summary>
    public void Green()
    {
        CarBody.GetComponent<Car10BodyColor>().enabled = false;
        CarBody.GetComponent<Car10BodyDummy>().enabled = true;
        PlayerPrefs.SetInt("10DC1", 0);
        PlayerPrefs.SetInt("10DC2", 0);
        PlayerPrefs.SetInt("10DC3", 0);
        PlayerPrefs.SetInt("10DC4", 0);
        PlayerPrefs.SetInt("10DC5", 1);
        PlayerPrefs.SetInt("10DC6", 0);
        PlayerPrefs.SetInt("10DC7", 0);
        PlayerPrefs.SetInt("10DC8", 0);
        PlayerPrefs.SetInt("10DC9", 0);
        PlayerPrefs.SetInt("10DC10", 0);

        Buy2.SetActive(false);
        Buy3.SetActive(false);
        Buy4.SetActive(false);
        Buy5.SetActive(true);
        Buy6.SetActive(false);
        Buy7.SetActive(false);
        Buy8.SetActive(false);
        Buy9.SetActive(false);
        Buy10.SetActive(false);
    }

    /// <summary>
    /// Selects slot 6: "10DC6" becomes 1 and only Buy6 is shown.
    /// </summary>
    public void LightGreen()
    {
        CarBody.GetComponent<Car10BodyColor>().enabled = false;
        CarBody.GetComponent<Car10BodyDummy>().enabled = true;
        PlayerPrefs.SetInt("10DC1", 0);
        PlayerPrefs.SetInt("10DC2", 0);
        PlayerPrefs.SetInt("10DC3", 0);
        PlayerPrefs.SetInt("10DC4", 0);
        PlayerPrefs.SetInt("10DC5", 0);
        PlayerPrefs.SetInt("10DC6", 1);
        PlayerPrefs.SetInt("10DC7", 0);
        PlayerPrefs.SetInt("10DC8", 0);
        PlayerPrefs.SetInt("10DC9", 0);
        PlayerPrefs.SetInt("10DC10", 0);

        Buy2.SetActive(false);
        Buy3.SetActive(false);
        Buy4.SetActive(false);
        Buy5.SetActive(false);
        Buy6.SetActive(true);
        Buy7.SetActive(false);
        Buy8.SetActive(false);
        Buy9.SetActive(false);
        Buy10.SetActive(false);
    }

    /// <summary>
    /// Selects slot 7: "10DC7" becomes 1 and only Buy7 is shown.
    /// </summary>
    public void LightBlue()
    {
        CarBody.GetComponent<Car10BodyColor>().enabled = false;
        CarBody.GetComponent<Car10BodyDummy>().enabled = true;
        PlayerPrefs.SetInt("10DC1", 0);
        PlayerPrefs.SetInt("10DC2", 0);
        PlayerPrefs.SetInt("10DC3", 0);
        PlayerPrefs.SetInt("10DC4", 0);
        PlayerPrefs.SetInt("10DC5", 0);
        PlayerPrefs.SetInt("10DC6", 0);
        PlayerPrefs.SetInt("10DC7", 1);
        PlayerPrefs.SetInt("10DC8", 0);
        PlayerPrefs.SetInt("10DC9", 0);
        PlayerPrefs.SetInt("10DC10", 0);

        Buy2.SetActive(false);
        Buy3.SetActive(false);
        Buy4.SetActive(false);
        Buy5.SetActive(false);
        Buy6.SetActive(false);
        Buy7.SetActive(true);
        Buy8.SetActive(false);
        Buy9.SetActive(false);
        Buy10.SetActive(false);
    }

    /// <summary>
    /// Selects slot 8: "10DC8" becomes 1 and only Buy8 is shown.
    /// </summary>
    public void Blue()
    {
        CarBody.GetComponent<Car10BodyColor>().enabled = false;
        CarBody.GetComponent<Car10BodyDummy>().enabled = true;
        PlayerPrefs.SetInt("10DC1", 0);
        PlayerPrefs.SetInt("10DC2", 0);
        PlayerPrefs.SetInt("10DC3", 0);
        PlayerPrefs.SetInt("10DC4", 0);
        PlayerPrefs.SetInt("10DC5", 0);
        PlayerPrefs.SetInt("10DC6", 0);
        PlayerPrefs.SetInt("10DC7", 0);
        PlayerPrefs.SetInt("10DC8", 1);
        PlayerPrefs.SetInt("10DC9", 0);
        PlayerPrefs.SetInt("10DC10", 0);

        Buy2.SetActive(false);
        Buy3.SetActive(false);
        Buy4.SetActive(false);
        Buy5.SetActive(false);
        Buy6.SetActive(false);
        Buy7.SetActive(false);
        Buy8.SetActive(true);
        Buy9.SetActive(false);
        Buy10.SetActive(false);
    }

    /// <summary>
    /// Selects slot 9: "10DC9" becomes 1 and only Buy9 is shown.
    /// </summary>
    public void Grey()
    {
        CarBody.GetComponent<Car10BodyColor>().enabled = false;
        CarBody.GetComponent<Car10BodyDummy>().enabled = true;
        PlayerPrefs.SetInt("10DC1", 0);
        PlayerPrefs.SetInt("10DC2", 0);
        PlayerPrefs.SetInt("10DC3", 0);
        PlayerPrefs.SetInt("10DC4", 0);
        PlayerPrefs.SetInt("10DC5", 0);
        PlayerPrefs.SetInt("10DC6", 0);
        PlayerPrefs.SetInt("10DC7", 0);
        PlayerPrefs.SetInt("10DC8", 0);
        PlayerPrefs.SetInt("10DC9", 1);
        PlayerPrefs.SetInt("10DC10", 0);

        Buy2.SetActive(false);
        Buy3.SetActive(false);
        Buy4.SetActive(false);
        Buy5.SetActive(false);
        Buy6.SetActive(false);
        Buy7.SetActive(false);
        Buy8.SetActive(false);
        Buy9.SetActive(true);
        Buy10.SetActive(false);
    }

    /// <summary>
    /// Selects slot 10: "10DC10" becomes 1 and only Buy10 is shown.
    /// </summary>
    public void Pink()
    {
        CarBody.GetComponent<Car10BodyColor>().enabled = false;
        CarBody.GetComponent<Car10BodyDummy>().enabled = true;
        PlayerPrefs.SetInt("10DC1", 0);
        PlayerPrefs.SetInt("10DC2", 0);
        PlayerPrefs.SetInt("10DC3", 0);
        PlayerPrefs.SetInt("10DC4", 0);
        PlayerPrefs.SetInt("10DC5", 0);
        PlayerPrefs.SetInt("10DC6", 0);
        PlayerPrefs.SetInt("10DC7", 0);
        PlayerPrefs.SetInt("10DC8", 0);
        PlayerPrefs.SetInt("10DC9", 0);
        PlayerPrefs.SetInt("10DC10", 1);

        Buy2.SetActive(false);
        Buy3.SetActive(false);
        Buy4.SetActive(false);
        Buy5.SetActive(false);
        Buy6.SetActive(false);
        Buy7.SetActive(false);
        Buy8.SetActive(false);
        Buy9.SetActive(false);
        Buy10.SetActive(true);
    }

    /// <summary>
    /// Buys slot 2 for 50. With "P" at 120, the balance becomes 70 and "10PCar2" becomes 1. With
    /// "P" at 30, nothing is written and NotEnoughCredit appears.
    /// </summary>
    public void Purchase2()
    {
        // PlayerPrefs.GetInt returns 0 for a missing key, so a balance that was never stored
        // counts as 0 and fails this check. A balance of exactly 50 passes and drops to 0.
        if (PlayerPrefs.GetInt("P") >= 50)
        {
            PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 50);
            // No UI objects change here. The Buy, U and L objects for slot 2 update on the next
            // frame, when Update reads this key.
            PlayerPrefs.SetInt("10PCar2", 1);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Same as Purchase2 for slot 3: deducts 50 from "P" and sets "10PCar3", or shows
    /// NotEnoughCredit.
    /// </summary>
    public void Purchase3()
    {
        if (PlayerPrefs.GetInt("P") >= 50)
        {
            PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 50);
            PlayerPrefs.SetInt("10PCar3", 1);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Same rule for slot 4, using key "10PCar4".
    /// </summary>
    public void Purchase4()
    {
        if (PlayerPrefs.GetInt("P") >= 50)
        {
            PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 50);
            PlayerPrefs.SetInt("10PCar4", 1);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Same rule for slot 5, using key "10PCar5".
    /// </summary>
    public void Purchase5()
    {
        if (PlayerPrefs.GetInt("P") >= 50)
        {
            PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 50);
            PlayerPrefs.SetInt("10PCar5", 1);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Same rule for slot 6, using key "10PCar6".
    /// </summary>
    public void Purchase6()
    {
        if (PlayerPrefs.GetInt("P") >= 50)
        {
            PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 50);
            PlayerPrefs.SetInt("10PCar6", 1);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Same rule for slot 7, using key "10PCar7".
    /// </summary>
    public void Purchase7()
    {
        if (PlayerPrefs.GetInt("P") >= 50)
        {
            PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 50);
            PlayerPrefs.SetInt("10PCar7", 1);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Same rule for slot 8, using key "10PCar8".
    /// </summary>
    public void Purchase8()
    {
        if (PlayerPrefs.GetInt("P") >= 50)
        {
            PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 50);
            PlayerPrefs.SetInt("10PCar8", 1);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Same rule for slot 9, using key "10PCar9".
    /// </summary>
    public void Purchase9()
    {
        if (PlayerPrefs.GetInt("P") >= 50)
        {
            PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 50);
            PlayerPrefs.SetInt("10PCar9", 1);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Same rule for slot 10, using key "10PCar10".
    /// </summary>
    public void Purchase10()
    {
        if (PlayerPrefs.GetInt("P") >= 50)
        {
            PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 50);
            PlayerPrefs.SetInt("10PCar10", 1);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Polls all nine purchase keys every frame. This is what turns a purchase, or a key saved in
    /// an earlier session, into visible changes, and it overrides any Buy button a color method has
    /// just re-shown.
    /// </summary>
    void Update()
    {
        // Only the value 1 triggers a change. When the key is 0 or missing, nothing is done, so
        // objects for unbought slots keep whatever state the scene or the color methods gave them.
        if (PlayerPrefs.GetInt("10PCar2") == 1)
        {
            // These three calls run together for each bought slot: hide the Buy button, show the U
            // object, hide the L object. Slots 3 to 10 below repeat this pattern with their own
            // keys and objects.
            Buy2.SetActive(false);
            U2.SetActive(true);
            L2.SetActive(false);
        }
        if (PlayerPrefs.GetInt("10PCar3") == 1)
        {
            Buy3.SetActive(false);
            U3.SetActive(true);
            L3.SetActive(false);
        }
        if (PlayerPrefs.GetInt("10PCar4") == 1)
        {
            Buy4.SetActive(false);
            U4.SetActive(true);
            L4.SetActive(false);
        }
        if (PlayerPrefs.GetInt("10PCar5") == 1)
        {
            Buy5.SetActive(false);
            U5.SetActive(true);
            L5.SetActive(false);
        }
        if (PlayerPrefs.GetInt("10PCar6") == 1)
        {
            Buy6.SetActive(false);
            U6.SetActive(true);
            L6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("10PCar7") == 1)
        {
            Buy7.SetActive(false);
            U7.SetActive(true);
            L7.SetActive(false);
        }
        if (PlayerPrefs.GetInt("10PCar8") == 1)
        {
            Buy8.SetActive(false);
            U8.SetActive(true);
            L8.SetActive(false);
        }
        if (PlayerPrefs.GetInt("10PCar9") == 1)
        {
            Buy9.SetActive(false);
            U9.SetActive(true);
            L9.SetActive(false);
        }
        // Last slot. All nine blocks are independent checks, not else-if, so any number of bought
        // slots are updated in the same frame.
        if (PlayerPrefs.GetInt("10PCar10") == 1)
        {
            Buy10.SetActive(false);
            U10.SetActive(true);
            L10.SetActive(false);
        }



    }
}
