/*
 * Runs a colour-picker panel for one car, with all persistent state kept in PlayerPrefs. Each
 * colour button method turns off the car body's Car7BodyColor component, turns on Car7BodyDummy,
 * writes a one-hot set of ten "7DC1".."7DC10" flags and shows only the buy button for the picked
 * colour. The Purchase methods spend 50 from the shared "P" balance and set a matching "7PCarN"
 * flag, or show NotEnoughCredit. Update polls those flags every frame, so a purchase changes the
 * buttons on the next Update pass rather than inside the Purchase call.
 */
using UnityEngine;

public class ColorPannelCar7 : MonoBehaviour
{
    /// <summary>
    /// Must carry both Car7BodyColor and Car7BodyDummy components. Every colour method toggles
    /// both, and a missing component makes GetComponent return null and the enabled assignment
    /// throw.
    /// </summary>
    public GameObject CarBody;

    /// <summary>
    /// Buy buttons are numbered 2 to 10 to match the colour index in the "7DC" and "7PCar" keys.
    /// Colour 1 (White) has no buy button and no Purchase method.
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
    /// U objects are only ever activated here, by Update once the matching "7PCarN" flag is 1.
    /// Nothing in this class hides them again.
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
    /// L objects are only ever deactivated here, by Update when the matching colour is bought.
    /// Nothing in this class shows them again.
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
    /// Only activated here, by a failed purchase. Hiding it again is left to whatever else in the
    /// scene references it.
    /// </summary>
    public GameObject NotEnoughCredit;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    /// <summary>
    /// Colour index 1. It is the only colour method that leaves every buy button hidden, since
    /// there is nothing to buy for it.
    /// </summary>
    public void White()
    {
        // Every colour method does this same pair of toggles, so after any pick Car7BodyColor
        // stays disabled. No method in this class turns it back on.
        CarBody.GetComponent<Car7BodyColor>().enabled = false;
        CarBody.GetComponent<Car7BodyDummy>().enabled = true;
        // All ten keys are written on every call, so exactly one "7DC" key is 1 afterwards,
        // whatever was stored before.
        PlayerPrefs.SetInt("7DC1", 1);
        PlayerPrefs.SetInt("7DC2", 0);
        PlayerPrefs.SetInt("7DC3", 0);
        PlayerPrefs.SetInt("7DC4", 0);
        PlayerPrefs.SetInt("7DC5", 0);
        PlayerPrefs.SetInt("7DC6", 0);
        PlayerPrefs.SetInt("7DC7", 0);
        PlayerPrefs.SetInt("7DC8", 0);
        PlayerPrefs.SetInt("7DC9", 0);
        PlayerPrefs.SetInt("7DC10", 0);

        
        // All nine buy buttons are hidden, including any left visible by an earlier colour pick.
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
    /// Colour index 2. The pattern for colour N is to set "7DCN" to 1 and activate BuyN. For
    /// example, Red sets "7DC2" to 1 and shows Buy2.
    /// </summary>
    public void Red()
    {
        CarBody.GetComponent<Car7BodyColor>().enabled = false;
        CarBody.GetComponent<Car7BodyDummy>().enabled = true;
        PlayerPrefs.SetInt("7DC1", 0);
        PlayerPrefs.SetInt("7DC2", 1);
        PlayerPrefs.SetInt("7DC3", 0);
        PlayerPrefs.SetInt("7DC4", 0);
        PlayerPrefs.SetInt("7DC5", 0);
        PlayerPrefs.SetInt("7DC6", 0);
        PlayerPrefs.SetInt("7DC7", 0);
        PlayerPrefs.SetInt("7DC8", 0);
        PlayerPrefs.SetInt("7DC9", 0);
        PlayerPrefs.SetInt("7DC10", 0);

        // Buy2 is shown even when "7PCar2" is already 1. It stays visible at most until the next
        // Update pass, which hides it again.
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
    /// Colour index 3. It writes "7DC3" = 1 and shows only Buy3.
    /// </summary>
    public void Orange()
    {
        CarBody.GetComponent<Car7BodyColor>().enabled = false;
        CarBody.GetComponent<Car7BodyDummy>().enabled = true;
        PlayerPrefs.SetInt("7DC1", 0);
        PlayerPrefs.SetInt("7DC2", 0);
        PlayerPrefs.SetInt("7DC3", 1);
        PlayerPrefs.SetInt("7DC4", 0);
        PlayerPrefs.SetInt("7DC5", 0);
        PlayerPrefs.SetInt("7DC6", 0);
        PlayerPrefs.SetInt("7DC7", 0);
        PlayerPrefs.SetInt("7DC8", 0);
        PlayerPrefs.SetInt("7DC9", 0);
        PlayerPrefs.SetInt("7DC10", 0);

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
    /// Colour index 4. It writes "7DC4" = 1 and shows only Buy4.
    /// </summary>
    public void Yellow()
    {
        CarBody.GetComponent<Car7BodyColor>().enabled = false;
        CarBody.GetComponent<Car7BodyDummy>().enabled = true;
        PlayerPrefs.SetInt("7DC1", 0);
        PlayerPrefs.SetInt("7DC2", 0);
        PlayerPrefs.SetInt("7DC3", 0);
        PlayerPrefs.SetInt("7DC4", 1);
        PlayerPrefs.SetInt("7DC5", 0);
        PlayerPrefs.SetInt("7DC6", 0);
        PlayerPrefs.SetInt("7DC7", 0);
        PlayerPrefs.SetInt("7DC8", 0);
        PlayerPrefs.SetInt("7DC9", 0);
        PlayerPrefs.SetInt("7DC10", 0);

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
    /// Colour index 5. It writes "7DC5" = 1 and shows only Buy5.
    /// </summary>
    public void Green()
    {
        CarBody.GetComponent<Car7BodyColor>().enabled = false;
        CarBody.GetComponent<Car7BodyDummy>().enabled = true;
        PlayerPrefs.SetInt("7DC1", 0);
        PlayerPrefs.SetInt("7DC2", 0);
        PlayerPrefs.SetInt("7DC3", 0);
        PlayerPrefs.SetInt("7DC4", 0);
        PlayerPrefs.SetInt("7DC5", 1);
        PlayerPrefs.SetInt("7DC6", 0);
        PlayerPrefs.SetInt("7DC7", 0);
        PlayerPrefs.SetInt("7DC8", 0);
        PlayerPrefs.SetInt("7DC9", 0);
        PlayerPrefs.SetInt("7DC10", 0);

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
    /// Colour index 6. It writes "7DC6" = 1 and shows only Buy6.
    /// </summary>
    public void LightGreen()
    {
        CarBody.GetComponent<Car7BodyColor>().enabled = false;
        CarBody.GetComponent<Car7BodyDummy>().enabled = true;
        PlayerPrefs.SetInt("7DC1", 0);
        PlayerPrefs.SetInt("7DC2", 0);
        PlayerPrefs.SetInt("7DC3", 0);
        PlayerPrefs.SetInt("7DC4", 0);
        PlayerPrefs.SetInt("7DC5", 0);
        PlayerPrefs.SetInt("7DC6", 1);
        PlayerPrefs.SetInt("7DC7", 0);
        PlayerPrefs.SetInt("7DC8", 0);
        PlayerPrefs.SetInt("7DC9", 0);
        PlayerPrefs.SetInt("7DC10", 0);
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
    /// Colour index 7. It writes "7DC7" = 1 and shows only Buy7.
    /// </summary>
    public void LightBlue()
    {
        CarBody.GetComponent<Car7BodyColor>().enabled = false;
        CarBody.GetComponent<Car7BodyDummy>().enabled = true;
        PlayerPrefs.SetInt("7DC1", 0);
        PlayerPrefs.SetInt("7DC2", 0);
        PlayerPrefs.SetInt("7DC3", 0);
        PlayerPrefs.SetInt("7DC4", 0);
        PlayerPrefs.SetInt("7DC5", 0);
        PlayerPrefs.SetInt("7DC6", 0);
        PlayerPrefs.SetInt("7DC7", 1);
        PlayerPrefs.SetInt("7DC8", 0);
        PlayerPrefs.SetInt("7DC9", 0);
        PlayerPrefs.SetInt("7DC10", 0);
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
    /// Colour index 8. It writes "7DC8" = 1 and shows only Buy8.
    /// </summary>
    public void Blue()
    {
        CarBody.GetComponent<Car7BodyColor>().enabled = false;
        CarBody.GetComponent<Car7BodyDummy>().enabled = true;
        PlayerPrefs.SetInt("7DC1", 0);
        PlayerPrefs.SetInt("7DC2", 0);
        PlayerPrefs.SetInt("7DC3", 0);
        PlayerPrefs.SetInt("7DC4", 0);
        PlayerPrefs.SetInt("7DC5", 0);
        PlayerPrefs.SetInt("7DC6", 0);
        PlayerPrefs.SetInt("7DC7", 0);
        PlayerPrefs.SetInt("7DC8", 1);
        PlayerPrefs.SetInt("7DC9", 0);
        PlayerPrefs.SetInt("7DC10", 0);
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
    /// Colour index 9. It writes "7DC9" = 1 and shows only Buy9.
    /// </summary>
    public void Grey()
    {
        CarBody.GetComponent<Car7BodyColor>().enabled = false;
        CarBody.GetComponent<Car7BodyDummy>().enabled = true;
        PlayerPrefs.SetInt("7DC1", 0);
        PlayerPrefs.SetInt("7DC2", 0);
        PlayerPrefs.SetInt("7DC3", 0);
        PlayerPrefs.SetInt("7DC4", 0);
        PlayerPrefs.SetInt("7DC5", 0);
        PlayerPrefs.SetInt("7DC6", 0);
        PlayerPrefs.SetInt("7DC7", 0);
        PlayerPrefs.SetInt("7DC8", 0);
        PlayerPrefs.SetInt("7DC9", 1);
        PlayerPrefs.SetInt("7DC10", 0);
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
    /// Colour index 10, the highest. It writes "7DC10" = 1 and shows only Buy10.
    /// </summary>
    public void Pink()
    {
        CarBody.GetComponent<Car7BodyColor>().enabled = false;
        CarBody.GetComponent<Car7BodyDummy>().enabled = true;
        PlayerPrefs.SetInt("7DC1", 0);
        PlayerPrefs.SetInt("7DC2", 0);
        PlayerPrefs.SetInt("7DC3", 0);
        PlayerPrefs.SetInt("7DC4", 0);
        PlayerPrefs.SetInt("7DC5", 0);
        PlayerPrefs.SetInt("7DC6", 0);
        PlayerPrefs.SetInt("7DC7", 0);
        PlayerPrefs.SetInt("7DC8", 0);
        PlayerPrefs.SetInt("7DC9", 0);
        PlayerPrefs.SetInt("7DC10", 1);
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
    /// The comparison is &gt;=, so a balance of exactly 50 is enough and leaves 0. GetInt returns 0
    /// for a missing "P" key, so on a save with no balance this always takes the else branch.
    /// </summary>
    public void Purchase2()
    {
        if(PlayerPrefs.GetInt("P") >= 50)
        {
            // "P" is read a second time rather than reusing the value from the condition; both
            // reads return the same stored value here.
            // Worked example: 120 saved points become 70 after one unlock. Another unlock of the
            // same colour charges 50 again, because nothing here checks "7PCar2" before deducting.
            PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 50);
            // This flag is the only record of the unlock. It does not touch the "7DC" selection
            // keys or the buttons; Update picks the flag up and swaps Buy2, U2 and L2.
            PlayerPrefs.SetInt("7PCar2", 1);
        }
        else
        {
            // Nothing is deducted on this path. For example, with 49 points the balance stays 49
            // and only the panel appears.
            NotEnoughCredit.SetActive(true);
        }
    }
    /// <summary>
    /// Same rule as Purchase2, but it sets "7PCar3", which Update maps to Buy3, U3 and L3.
    /// </summary>
    public void Purchase3()
    {
        if (PlayerPrefs.GetInt("P") >= 50)
        {
            PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 50);
            PlayerPrefs.SetInt("7PCar3", 1);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }
    /// <summary>
    /// Same 50-point check and deduction, flagging "7PCar4".
    /// </summary>
    public void Purchase4()
    {
        if (PlayerPrefs.GetInt("P") >= 50)
        {
            PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 50);
            PlayerPrefs.SetInt("7PCar4", 1);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }
    /// <summary>
    /// Same 50-point check and deduction, flagging "7PCar5".
    /// </summary>
    public void Purchase5()
    {
        if (PlayerPrefs.GetInt("P") >= 50)
        {
            PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 50);
            PlayerPrefs.SetInt("7PCar5", 1);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }
    /// <summary>
    /// Same 50-point check and deduction, flagging "7PCar6".
    /// </summary>
    public void Purchase6()
    {
        if (PlayerPrefs.GetInt("P") >= 50)
        {
            PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 50);
            PlayerPrefs.SetInt("7PCar6", 1);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }
    /// <summary>
    /// Same 50-point check and deduction, flagging "7PCar7".
    /// </summary>
    public void Purchase7()
    {
        if (PlayerPrefs.GetInt("P") >= 50)
        {
            PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 50);
            PlayerPrefs.SetInt("7PCar7", 1);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }
    /// <summary>
    /// Same 50-point check and deduction, flagging "7PCar8".
    /// </summary>
    public void Purchase8()
    {
        if (PlayerPrefs.GetInt("P") >= 50)
        {
            PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 50);
            PlayerPrefs.SetInt("7PCar8", 1);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }
    /// <summary>
    /// Same 50-point check and deduction, flagging "7PCar9".
    /// </summary>
    public void Purchase9()
    {
        if (PlayerPrefs.GetInt("P") >= 50)
        {
            PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 50);
            PlayerPrefs.SetInt("7PCar9", 1);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }
    /// <summary>
    /// Same 50-point check and deduction, flagging "7PCar10", the last colour with a price.
    /// </summary>
    public void Purchase10()
    {
        if (PlayerPrefs.GetInt("P") >= 50)
        {
            PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 50);
            PlayerPrefs.SetInt("7PCar10", 1);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    // Update is called once per frame
    void Update()
    {
        // A key that was never written reads as 0, so unbought colours skip their block and keep
        // whatever button state the colour methods left. Only the value 1 counts as bought.
        if (PlayerPrefs.GetInt("7PCar2") == 1)
        {
            // Because this runs every frame, a bought colour's buy button cannot stay visible
            // after a colour method re-shows it.
            Buy2.SetActive(false);
            // Each frame reapplies the same three states while the flag is 1. If the flag is later
            // cleared elsewhere, U2 stays on and L2 stays off, since nothing here reverses them.
            U2.SetActive(true);
            L2.SetActive(false);
        }
        // The same unlock handling as colour 2, applied to Buy3, U3 and L3.
        if (PlayerPrefs.GetInt("7PCar3") == 1)
        {
            Buy3.SetActive(false);
            U3.SetActive(true);
            L3.SetActive(false);
        }
        // The same unlock handling for colour 4.
        if (PlayerPrefs.GetInt("7PCar4") == 1)
        {
            Buy4.SetActive(false);
            U4.SetActive(true);
            L4.SetActive(false);
        }
        // The same unlock handling for colour 5.
        if (PlayerPrefs.GetInt("7PCar5") == 1)
        {
            Buy5.SetActive(false);
            U5.SetActive(true);
            L5.SetActive(false);
        }
        // The same unlock handling for colour 6.
        if (PlayerPrefs.GetInt("7PCar6") == 1)
        {
            Buy6.SetActive(false);
            U6.SetActive(true);
            L6.SetActive(false);
        }
        // The same unlock handling for colour 7.
        if (PlayerPrefs.GetInt("7PCar7") == 1)
        {
            Buy7.SetActive(false);
            U7.SetActive(true);
            L7.SetActive(false);
        }
        // The same unlock handling for colour 8.
        if (PlayerPrefs.GetInt("7PCar8") == 1)
        {
            Buy8.SetActive(false);
            U8.SetActive(true);
            L8.SetActive(false);
        }
        // The same unlock handling for colour 9.
        if (PlayerPrefs.GetInt("7PCar9") == 1)
        {
            Buy9.SetActive(false);
            U9.SetActive(true);
            L9.SetActive(false);
        }
        // The same unlock handling for colour 10. No block checks colour 1, which has no purchase
        // flag.
        if (PlayerPrefs.GetInt("7PCar10") == 1)
        {
            Buy10.SetActive(false);
            U10.SetActive(true);
            L10.SetActive(false);
        }
    }
}
