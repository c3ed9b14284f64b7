/*
 * Runs a wheel shop panel for one car, keeping all of its state in PlayerPrefs. W1 to W10 each
 * switch the body from Car8WBodyColor to Car8WBodyDummy, store a one-hot choice across keys "8DW1"
 * to "8DW10", and show only the matching Buy object. Purchase2 to Purchase10 spend 50 from the "P"
 * credit key and set a per-item flag "8PWCar2" to "8PWCar10", or show NotEnoughCredit. Update
 * polls those flags every frame and swaps Buy, U and L objects for owned items. The usual order is
 * choose with a W method, buy with the matching Purchase method, then let Update refresh the
 * panel.
 */
using UnityEngine;

public class WheelPannelCar8 : MonoBehaviour
{
    /// <summary>
    /// Object that must carry both Car8WBodyColor and Car8WBodyDummy, because every W method calls
    /// GetComponent for each and sets enabled on the result.
    /// </summary>
    public GameObject CarBody;

    //Purchase ability(color toggles)
    public GameObject Buy2;
    public GameObject Buy3;
    public GameObject Buy4;
    public GameObject Buy5;
    public GameObject Buy6;
    public GameObject Buy7;
    public GameObject Buy8;
    public GameObject Buy9;
    public GameObject Buy10;

    //Not Enough Credit
    public GameObject NotEnoughCredit;

    //Wheel Available(color toggles)
    public GameObject U2;
    public GameObject U3;
    public GameObject U4;
    public GameObject U5;
    public GameObject U6;
    public GameObject U7;
    public GameObject U8;
    public GameObject U9;
    public GameObject U10;

    //Wheel Lock(color toggles)
    public GameObject L2;
    public GameObject L3;
    public GameObject L4;
    public GameObject L5;
    public GameObject L6;
    public GameObject L7;
    public GameObject L8;
    public GameObject L9;
    public GameObject L10;

    // Use this for initialization
    void Start()
    {

    }

    //Select Color
    public void W1()
    {
        {
            // Disabling the color component before enabling the dummy puts the body in the same
            // state for every W choice; W1 is the only W method that leaves all Buy objects
            // hidden.
            CarBody.GetComponent<Car8WBodyColor>().enabled = false;
            CarBody.GetComponent<Car8WBodyDummy>().enabled = true;

            // All ten keys are written on each call, so exactly one "8DW" key is 1 afterwards,
            // whatever was stored before; for example, calling W4 after W1 leaves "8DW4" at 1 and
            // "8DW1" back at 0.
            PlayerPrefs.SetInt("8DW1", 1);
            PlayerPrefs.SetInt("8DW2", 0);
            PlayerPrefs.SetInt("8DW3", 0);
            PlayerPrefs.SetInt("8DW4", 0);
            PlayerPrefs.SetInt("8DW5", 0);
            PlayerPrefs.SetInt("8DW6", 0);
            PlayerPrefs.SetInt("8DW7", 0);
            PlayerPrefs.SetInt("8DW8", 0);
            PlayerPrefs.SetInt("8DW9", 0);
            PlayerPrefs.SetInt("8DW10", 0);

            // Item 1 has no Buy object, so all nine are hidden here.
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

    /// <summary>
    /// Same one-hot write as W1, with "8DW2" set to 1.
    /// </summary>
    public void W2()
    {
        {
            CarBody.GetComponent<Car8WBodyColor>().enabled = false;
            CarBody.GetComponent<Car8WBodyDummy>().enabled = true;

            PlayerPrefs.SetInt("8DW1", 0);
            PlayerPrefs.SetInt("8DW2", 1);
            PlayerPrefs.SetInt("8DW3", 0);
            PlayerPrefs.SetInt("8DW4", 0);
            PlayerPrefs.SetInt("8DW5", 0);
            PlayerPrefs.SetInt("8DW6", 0);
            PlayerPrefs.SetInt("8DW7", 0);
            PlayerPrefs.SetInt("8DW8", 0);
            PlayerPrefs.SetInt("8DW9", 0);
            PlayerPrefs.SetInt("8DW10", 0);

            // Buy2 is shown even when "8PWCar2" is already 1; Update then hides it again on its
            // next run, so an owned item does not keep its Buy object.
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
    }

    /// <summary>
    /// Same pattern for item 3: "8DW3" set to 1 and only Buy3 shown.
    /// </summary>
    public void W3()
    {
        {
            CarBody.GetComponent<Car8WBodyColor>().enabled = false;
            CarBody.GetComponent<Car8WBodyDummy>().enabled = true;

            PlayerPrefs.SetInt("8DW1", 0);
            PlayerPrefs.SetInt("8DW2", 0);
            PlayerPrefs.SetInt("8DW3", 1);
            PlayerPrefs.SetInt("8DW4", 0);
            PlayerPrefs.SetInt("8DW5", 0);
            PlayerPrefs.SetInt("8DW6", 0);
            PlayerPrefs.SetInt("8DW7", 0);
            PlayerPrefs.SetInt("8DW8", 0);
            PlayerPrefs.SetInt("8DW9", 0);
            PlayerPrefs.SetInt("8DW10", 0);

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
    }

    /// <summary>
    /// Same pattern for item 4: "8DW4" set to 1 and only Buy4 shown.
    /// </summary>
    public void W4()
    {
        {
            CarBody.GetComponent<Car8WBodyColor>().enabled = false;
            CarBody.GetComponent<Car8WBodyDummy>().enabled = true;

            PlayerPrefs.SetInt("8DW1", 0);
            PlayerPrefs.SetInt("8DW2", 0);
            PlayerPrefs.SetInt("8DW3", 0);
            PlayerPrefs.SetInt("8DW4", 1);
            PlayerPrefs.SetInt("8DW5", 0);
            PlayerPrefs.SetInt("8DW6", 0);
            PlayerPrefs.SetInt("8DW7", 0);
            PlayerPrefs.SetInt("8DW8", 0);
            PlayerPrefs.SetInt("8DW9", 0);
            PlayerPrefs.SetInt("8DW10", 0);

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
    }

    /// <summary>
    /// Same pattern for item 5: "8DW5" set to 1 and only Buy5 shown.
    /// </summary>
    public void W5()
    {
        {
            CarBody.GetComponent<Car8WBodyColor>().enabled = false;
            CarBody.GetComponent<Car8WBodyDummy>().enabled = true;

            PlayerPrefs.SetInt("8DW1", 0);
            PlayerPrefs.SetInt("8DW2", 0);
            PlayerPrefs.SetInt("8DW3", 0);
            PlayerPrefs.SetInt("8DW4", 0);
            PlayerPrefs.SetInt("8DW5", 1);
            PlayerPrefs.SetInt("8DW6", 0);
            PlayerPrefs.SetInt("8DW7", 0);
            PlayerPrefs.SetInt("8DW8", 0);
            PlayerPrefs.SetInt("8DW9", 0);
            PlayerPrefs.SetInt("8DW10", 0);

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
    }

    /// <summary>
    /// Same pattern for item 6: "8DW6" set to 1 and only Buy6 shown.
    /// </summary>
    public void W6()
    {
        {
            CarBody.GetComponent<Car8WBodyColor>().enabled = false;
            CarBody.GetComponent<Car8WBodyDummy>().enabled = true;

            PlayerPrefs.SetInt("8DW1", 0);
            PlayerPrefs.SetInt("8DW2", 0);
            PlayerPrefs.SetInt("8DW3", 0);
            PlayerPrefs.SetInt("8DW4", 0);
            PlayerPrefs.SetInt("8DW5", 0);
            PlayerPrefs.SetInt("8DW6", 1);
            PlayerPrefs.SetInt("8DW7", 0);
            PlayerPrefs.SetInt("8DW8", 0);
            PlayerPrefs.SetInt("8DW9", 0);
            PlayerPrefs.SetInt("8DW10", 0);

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
    }

    /// <summary>
    /// Same pattern for item 7: "8DW7" set to 1 and only Buy7 shown.
    /// </summary>
    public void W7()
    {
        {
            CarBody.GetComponent<Car8WBodyColor>().enabled = false;
            CarBody.GetComponent<Car8WBodyDummy>().enabled = true;

            PlayerPrefs.SetInt("8DW1", 0);
            PlayerPrefs.SetInt("8DW2", 0);
            PlayerPrefs.SetInt("8DW3", 0);
            PlayerPrefs.SetInt("8DW4", 0);
            PlayerPrefs.SetInt("8DW5", 0);
            PlayerPrefs.SetInt("8DW6", 0);
            PlayerPrefs.SetInt("8DW7", 1);
            PlayerPrefs.SetInt("8DW8", 0);
            PlayerPrefs.SetInt("8DW9", 0);
            PlayerPrefs.SetInt("8DW10", 0);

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
    }

    /// <summary>
    /// Same pattern for item 8: "8DW8" set to 1 and only Buy8 shown.
    /// </summary>
    public void W8()
    {
        {
            CarBody.GetComponent<Car8WBodyColor>().enabled = false;
            CarBody.GetComponent<Car8WBodyDummy>().enabled = true;

            PlayerPrefs.SetInt("8DW1", 0);
            PlayerPrefs.SetInt("8DW2", 0);
            PlayerPrefs.SetInt("8DW3", 0);
            PlayerPrefs.SetInt("8DW4", 0);
            PlayerPrefs.SetInt("8DW5", 0);
            PlayerPrefs.SetInt("8DW6", 0);
            PlayerPrefs.SetInt("8DW7", 0);
            PlayerPrefs.SetInt("8DW8", 1);
            PlayerPrefs.SetInt("8DW9", 0);
            PlayerPrefs.SetInt("8DW10", 0);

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
    }

    /// <summary>
    /// Same pattern for item 9: "8DW9" set to 1 and only Buy9 shown.
    /// </summary>
    public void W9()
    {
        {
            CarBody.GetComponent<Car8WBodyColor>().enabled = false;
            CarBody.GetComponent<Car8WBodyDummy>().enabled = true;

            PlayerPrefs.SetInt("8DW1", 0);
            PlayerPrefs.SetInt("8DW2", 0);
            PlayerPrefs.SetInt("8DW3", 0);
            PlayerPrefs.SetInt("8DW4", 0);
            PlayerPrefs.SetInt("8DW5", 0);
            PlayerPrefs.SetInt("8DW6", 0);
            PlayerPrefs.SetInt("8DW7", 0);
            PlayerPrefs.SetInt("8DW8", 0);
            PlayerPrefs.SetInt("8DW9", 1);
            PlayerPrefs.SetInt("8DW10", 0);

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
    }

    /// <summary>
    /// Same pattern for item 10, the last key; "8DW10" is set to 1 and only Buy10 is shown.
    /// </summary>
    public void W10()
    {
        {
            CarBody.GetComponent<Car8WBodyColor>().enabled = false;
            CarBody.GetComponent<Car8WBodyDummy>().enabled = true;

            PlayerPrefs.SetInt("8DW1", 0);
            PlayerPrefs.SetInt("8DW2", 0);
            PlayerPrefs.SetInt("8DW3", 0);
            PlayerPrefs.SetInt("8DW4", 0);
            PlayerPrefs.SetInt("8DW5", 0);
            PlayerPrefs.SetInt("8DW6", 0);
            PlayerPrefs.SetInt("8DW7", 0);
            PlayerPrefs.SetInt("8DW8", 0);
            PlayerPrefs.SetInt("8DW9", 0);
            PlayerPrefs.SetInt("8DW10", 1);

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
    }

    //Purchase Single
    public void Purchase2()
    {
        {
            // PlayerPrefs.GetInt returns 0 for a missing key, so with no stored credit this check
            // fails. The bound is inclusive: with P at 120 the branch leaves 70, with P at 50 it
            // leaves 0, and with P at 49 it takes the else branch and charges nothing.
            if (PlayerPrefs.GetInt("P") >= 50)
            {
                // "P" is read a second time to compute the new balance. The "8PWCar2" flag is not
                // checked first, so calling this again after buying deducts another 50 and writes
                // 1 again.
                PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 50);
                // Only the flag is written; the panel objects change when Update next sees the 1.
                PlayerPrefs.SetInt("8PWCar2", 1);

            }

            else
            {
                // No flag or credit is written in this branch.
                NotEnoughCredit.SetActive(true);
            }
        }
    }

    /// <summary>
    /// Same 50-credit rule as Purchase2, setting "8PWCar3" on success.
    /// </summary>
    public void Purchase3()
    {
        {
            if (PlayerPrefs.GetInt("P") >= 50)
            {
                PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 50);
                PlayerPrefs.SetInt("8PWCar3", 1);

            }

            else
            {
                NotEnoughCredit.SetActive(true);
            }
        }
    }

    /// <summary>
    /// Same 50-credit rule, setting "8PWCar4" on success.
    /// </summary>
    public void Purchase4()
    {
        {
            if (PlayerPrefs.GetInt("P") >= 50)
            {
                PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 50);
                PlayerPrefs.SetInt("8PWCar4", 1);

            }

            else
            {
                NotEnoughCredit.SetActive(true);
            }
        }
    }

    /// <summary>
    /// Same 50-credit rule, setting "8PWCar5" on success.
    /// </summary>
    public void Purchase5()
    {
        {
            if (PlayerPrefs.GetInt("P") >= 50)
            {
                PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 50);
                PlayerPrefs.SetInt("8PWCar5", 1);

            }

            else
            {
                NotEnoughCredit.SetActive(true);
            }
        }
    }

    /// <summary>
    /// Same 50-credit rule, setting "8PWCar6" on success.
    /// </summary>
    public void Purchase6()
    {
        {
            if (PlayerPrefs.GetInt("P") >= 50)
            {
                PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 50);
                PlayerPrefs.SetInt("8PWCar6", 1);

            }

            else
            {
                NotEnoughCredit.SetActive(true);
            }
        }
    }

    /// <summary>
    /// Same 50-credit rule, setting "8PWCar7" on success.
    /// </summary>
    public void Purchase7()
    {
        {
            if (PlayerPrefs.GetInt("P") >= 50)
            {
                PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 50);
                PlayerPrefs.SetInt("8PWCar7", 1);

            }

            else
            {
                NotEnoughCredit.SetActive(true);
            }
        }
    }

    /// <summary>
    /// Same 50-credit rule, setting "8PWCar8" on success.
    /// </summary>
    public void Purchase8()
    {
        {
            if (PlayerPrefs.GetInt("P") >= 50)
            {
                PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 50);
                PlayerPrefs.SetInt("8PWCar8", 1);

            }

            else
            {
                NotEnoughCredit.SetActive(true);
            }
        }
    }

    /// <summary>
    /// Same 50-credit rule, setting "8PWCar9" on success.
    /// </summary>
    public void Purchase9()
    {
        {
            if (PlayerPrefs.GetInt("P") >= 50)
            {
                PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 50);
                PlayerPrefs.SetInt("8PWCar9", 1);

            }

            else
            {
                NotEnoughCredit.SetActive(true);
            }
        }
    }



    /// <summary>
    /// Same 50-credit rule for the last item, setting "8PWCar10" on success.
    /// </summary>
    public void Purchase10()
    {
        {
            if (PlayerPrefs.GetInt("P") >= 50)
            {
                PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 50);
                PlayerPrefs.SetInt("8PWCar10", 1);

            }

            else
            {
                NotEnoughCredit.SetActive(true);
            }
        }
    }



    // Update is called once per frame
    void Update()
    {
        //Unlock
        {
            // Each block acts only when its flag equals exactly 1; a missing key reads as 0, and
            // any value other than 1 leaves Buy, U and L as they are. Nothing here locks an item
            // again, so this polling only moves items toward the owned state.
            if (PlayerPrefs.GetInt("8PWCar2") == 1)
            {
                // Hiding Buy here is what undoes the W methods showing it for an item that is
                // already owned.
                Buy2.SetActive(false);
                U2.SetActive(true);
                L2.SetActive(false);
            }

            // Same check for item 3, against "8PWCar3".
            if (PlayerPrefs.GetInt("8PWCar3") == 1)
            {
                Buy3.SetActive(false);
                U3.SetActive(true);
                L3.SetActive(false);
            }

            // Same check for item 4, against "8PWCar4".
            if (PlayerPrefs.GetInt("8PWCar4") == 1)
            {
                Buy4.SetActive(false);
                U4.SetActive(true);
                L4.SetActive(false);
            }

            // Same check for item 5, against "8PWCar5".
            if (PlayerPrefs.GetInt("8PWCar5") == 1)
            {
                Buy5.SetActive(false);
                U5.SetActive(true);
                L5.SetActive(false);
            }

            // Same check for item 6, against "8PWCar6".
            if (PlayerPrefs.GetInt("8PWCar6") == 1)
            {
                Buy6.SetActive(false);
                U6.SetActive(true);
                L6.SetActive(false);
            }

            // Same check for item 7, against "8PWCar7".
            if (PlayerPrefs.GetInt("8PWCar7") == 1)
            {
                Buy7.SetActive(false);
                U7.SetActive(true);
                L7.SetActive(false);
            }

            // Same check for item 8, against "8PWCar8".
            if (PlayerPrefs.GetInt("8PWCar8") == 1)
            {
                Buy8.SetActive(false);
                U8.SetActive(true);
                L8.SetActive(false);
            }

            // Same check for item 9, against "8PWCar9".
            if (PlayerPrefs.GetInt("8PWCar9") == 1)
            {
                Buy9.SetActive(false);
                U9.SetActive(true);
                L9.SetActive(false);
            }

            // Last check, for item 10; item 1 has no flag, so nothing in Update affects it.
            if (PlayerPrefs.GetInt("8PWCar10") == 1)
            {
                Buy10.SetActive(false);
                U10.SetActive(true);
                L10.SetActive(false);
            }
        }

    }

}
