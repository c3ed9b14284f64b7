/*
 * Drives a paint selection and unlock panel for the car object in CarBody, keeping all of its
 * state in PlayerPrefs. Ten color methods each write a one-hot set of keys from 6DC1 to 6DC10,
 * switch CarBody from Car6BodyColor to Car6BodyDummy, and show only the Buy object that matches
 * the chosen slot. Nine PurchaseN methods take 50 from the shared "P" balance and set the matching
 * 6PCarN flag, or show NotEnoughCredit when the balance is too low. Update polls those flags every
 * frame and swaps the Buy, U and L objects for each unlocked slot, so a purchase appears on screen
 * only once the next Update runs.
 */
using UnityEngine;
using UnityEngine.UI;

public class ColorPannelCar6 : MonoBehaviour
{

    /// <summary>
    /// Must carry both a Car6BodyColor and a Car6BodyDummy component. Every color method calls
    /// GetComponent for both and uses the result without a null check, so a missing component
    /// throws NullReferenceException before any PlayerPrefs key is written.
    /// </summary>
    public GameObject CarBody;

    /// <summary>
    /// Buy2 to Buy10 follow the color slot numbers: slot n writes key 6DCn and shows BuyN. Slot 1
    /// (White) has no Buy object and hides all nine.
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
    /// Update sets U2 to U10 active for each slot whose 6PCarN flag equals 1. Nothing in this class
    /// sets them inactive.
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
    /// Update sets L2 to L10 inactive for each unlocked slot. Nothing here activates them, so their
    /// starting state comes from the scene.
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
    /// Turned on by any PurchaseN call that finds fewer than 50 credits. This class never turns it
    /// off.
    /// </summary>
    public GameObject NotEnoughCredit;
    // Use this for initialization
    void Start()
    {

    }

    /// <summary>
    /// Slot 1 writes 6DC1 = 1 and every other 6DC key to 0, and it hides every Buy object, so White
    /// never needs a purchase.
    /// </summary>
    public void White()
    {
     

        // Every color method opens with these two lines, which swap the components before any key
        // is written.
        CarBody.GetComponent<Car6BodyColor>().enabled = false;
        CarBody.GetComponent<Car6BodyDummy>().enabled = true;
        // After any color method runs, exactly one of the ten 6DC keys holds 1, so a reader that
        // checks them in turn finds the single selected slot. A new color needs its own key here
        // and in every other color method, or two keys could stay at 1 at the same time.
        PlayerPrefs.SetInt("6DC1", 1);
        PlayerPrefs.SetInt("6DC2", 0);
        PlayerPrefs.SetInt("6DC3", 0);
        PlayerPrefs.SetInt("6DC4", 0);
        PlayerPrefs.SetInt("6DC5", 0);
        PlayerPrefs.SetInt("6DC6", 0);
        PlayerPrefs.SetInt("6DC7", 0);
        PlayerPrefs.SetInt("6DC8", 0);
        PlayerPrefs.SetInt("6DC9", 0);
        PlayerPrefs.SetInt("6DC10", 0);

        // A PurchaseN call from the panel needs a visible Buy object, so hiding all of them leaves
        // nothing to buy for the free slot.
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
    /// Slot 2 sets 6DC2 = 1, clears the other keys and shows only Buy2. The choice is saved even
    /// while 6PCar2 is still 0, so a locked color can be stored as the selected one.
    /// </summary>
    public void Red()
    {
        CarBody.GetComponent<Car6BodyColor>().enabled = false;
        CarBody.GetComponent<Car6BodyDummy>().enabled = true;
        
        PlayerPrefs.SetInt("6DC1", 0);
        PlayerPrefs.SetInt("6DC2", 1);
        PlayerPrefs.SetInt("6DC3", 0);
        PlayerPrefs.SetInt("6DC4", 0);
        PlayerPrefs.SetInt("6DC5", 0);
        PlayerPrefs.SetInt("6DC6", 0);
        PlayerPrefs.SetInt("6DC7", 0);
        PlayerPrefs.SetInt("6DC8", 0);
        PlayerPrefs.SetInt("6DC9", 0);
        PlayerPrefs.SetInt("6DC10", 0);


        // If 6PCar2 is already 1, Update turns Buy2 off again on its next run, so an owned color
        // does not keep its buy button. For example, after slot 2 is bought, calling Red shows
        // Buy2 only until the next Update hides it.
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
    /// Slot 3 sets 6DC3 = 1 with the rest at 0 and shows only Buy3. It is the same pattern as Red
    /// with the index moved up by one.
    /// </summary>
    public void Orange()
    {
        CarBody.GetComponent<Car6BodyColor>().enabled = false;
        CarBody.GetComponent<Car6BodyDummy>().enabled = true;
        PlayerPrefs.SetInt("6DC1", 0);
        PlayerPrefs.SetInt("6DC2", 0);
        PlayerPrefs.SetInt("6DC3", 1);
        PlayerPrefs.SetInt("6DC4", 0);
        PlayerPrefs.SetInt("6DC5", 0);
        PlayerPrefs.SetInt("6DC6", 0);
        PlayerPrefs.SetInt("6DC7", 0);
        PlayerPrefs.SetInt("6DC8", 0);
        PlayerPrefs.SetInt("6DC9", 0);
        PlayerPrefs.SetInt("6DC10", 0);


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
    /// Slot 4 sets 6DC4 = 1 and shows only Buy4.
    /// </summary>
    public void Yellow()
    {
        CarBody.GetComponent<Car6BodyColor>().enabled = false;
        CarBody.GetComponent<Car6BodyDummy>().enabled = true;
        PlayerPrefs.SetInt("6DC1", 0);
        PlayerPrefs.SetInt("6DC2", 0);
        PlayerPrefs.SetInt("6DC3", 0);
        PlayerPrefs.SetInt("6DC4", 1);
        PlayerPrefs.SetInt("6DC5", 0);
        PlayerPrefs.SetInt("6DC6", 0);
        PlayerPrefs.SetInt("6DC7", 0);
        PlayerPrefs.SetInt("6DC8", 0);
        PlayerPrefs.SetInt("6DC9", 0);
        PlayerPrefs.SetInt("6DC10", 0);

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
    /// Slot 5 sets 6DC5 = 1 and shows only Buy5.
    /// </summary>
    public void Green()
    {
        CarBody.GetComponent<Car6BodyColor>().enabled = false;
        CarBody.GetComponent<Car6BodyDummy>().enabled = true;
        PlayerPrefs.SetInt("6DC1", 0);
        PlayerPrefs.SetInt("6DC2", 0);
        PlayerPrefs.SetInt("6DC3", 0);
        PlayerPrefs.SetInt("6DC4", 0);
        PlayerPrefs.SetInt("6DC5", 1);
        PlayerPrefs.SetInt("6DC6", 0);
        PlayerPrefs.SetInt("6DC7", 0);
        PlayerPrefs.SetInt("6DC8", 0);
        PlayerPrefs.SetInt("6DC9", 0);
        PlayerPrefs.SetInt("6DC10", 0);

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
    /// Slot 6 sets 6DC6 = 1 and shows only Buy6.
    /// </summary>
    public void LightGreen()
    {
        CarBody.GetComponent<Car6BodyColor>().enabled = false;
        CarBody.GetComponent<Car6BodyDummy>().enabled = true;
        PlayerPrefs.SetInt("6DC1", 0);
        PlayerPrefs.SetInt("6DC2", 0);
        PlayerPrefs.SetInt("6DC3", 0);
        PlayerPrefs.SetInt("6DC4", 0);
        PlayerPrefs.SetInt("6DC5", 0);
        PlayerPrefs.SetInt("6DC6", 1);
        PlayerPrefs.SetInt("6DC7", 0);
        PlayerPrefs.SetInt("6DC8", 0);
        PlayerPrefs.SetInt("6DC9", 0);
        PlayerPrefs.SetInt("6DC10", 0);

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
    /// Slot 7 sets 6DC7 = 1 and shows only Buy7.
    /// </summary>
    public void LightBlue()
    {
        CarBody.GetComponent<Car6BodyColor>().enabled = false;
        CarBody.GetComponent<Car6BodyDummy>().enabled = true;
        PlayerPrefs.SetInt("6DC1", 0);
        PlayerPrefs.SetInt("6DC2", 0);
        PlayerPrefs.SetInt("6DC3", 0);
        PlayerPrefs.SetInt("6DC4", 0);
        PlayerPrefs.SetInt("6DC5", 0);
        PlayerPrefs.SetInt("6DC6", 0);
        PlayerPrefs.SetInt("6DC7", 1);
        PlayerPrefs.SetInt("6DC8", 0);
        PlayerPrefs.SetInt("6DC9", 0);
        PlayerPrefs.SetInt("6DC10", 0);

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
    /// Slot 8 sets 6DC8 = 1 and shows only Buy8.
    /// </summary>
    public void Blue()
    {
        CarBody.GetComponent<Car6BodyColor>().enabled = false;
        CarBody.GetComponent<Car6BodyDummy>().enabled = true;
        PlayerPrefs.SetInt("6DC1", 0);
        PlayerPrefs.SetInt("6DC2", 0);
        PlayerPrefs.SetInt("6DC3", 0);
        PlayerPrefs.SetInt("6DC4", 0);
        PlayerPrefs.SetInt("6DC5", 0);
        PlayerPrefs.SetInt("6DC6", 0);
        PlayerPrefs.SetInt("6DC7", 0);
        PlayerPrefs.SetInt("6DC8", 1);
        PlayerPrefs.SetInt("6DC9", 0);
        PlayerPrefs.SetInt("6DC10", 0);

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
    /// Slot 9 sets 6DC9 = 1 and shows only Buy9.
    /// </summary>
    public void Grey()
    {
        CarBody.GetComponent<Car6BodyColor>().enabled = false;
        CarBody.GetComponent<Car6BodyDummy>().enabled = true;
        PlayerPrefs.SetInt("6DC1", 0);
        PlayerPrefs.SetInt("6DC2", 0);
        PlayerPrefs.SetInt("6DC3", 0);
        PlayerPrefs.SetInt("6DC4", 0);
        PlayerPrefs.SetInt("6DC5", 0);
        PlayerPrefs.SetInt("6DC6", 0);
        PlayerPrefs.SetInt("6DC7", 0);
        PlayerPrefs.SetInt("6DC8", 0);
        PlayerPrefs.SetInt("6DC9", 1);
        PlayerPrefs.SetInt("6DC10", 0);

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
    /// Slot 10 is the last one. It sets 6DC10 = 1, resets every earlier key to 0 and shows only
    /// Buy10.
    /// </summary>
    public void Pink()
    {
        CarBody.GetComponent<Car6BodyColor>().enabled = false;
        CarBody.GetComponent<Car6BodyDummy>().enabled = true;
        PlayerPrefs.SetInt("6DC1", 0);
        PlayerPrefs.SetInt("6DC2", 0);
        PlayerPrefs.SetInt("6DC3", 0);
        PlayerPrefs.SetInt("6DC4", 0);
        PlayerPrefs.SetInt("6DC5", 0);
        PlayerPrefs.SetInt("6DC6", 0);
        PlayerPrefs.SetInt("6DC7", 0);
        PlayerPrefs.SetInt("6DC8", 0);
        PlayerPrefs.SetInt("6DC9", 0);
        PlayerPrefs.SetInt("6DC10", 1);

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
    /// Unlocks slot 2 for 50 credits taken from "P". GetInt returns 0 for a key that was never set,
    /// so a fresh save cannot buy anything. For example, P = 120 becomes 70 and 6PCar2 becomes 1. A
    /// second call leaves 20, and a third call shows NotEnoughCredit.
    /// </summary>
    public void Purchase2()
    {
        // A balance of exactly 50 passes this check and ends at 0.
        if (PlayerPrefs.GetInt("P") >= 50)
        {

            // "P" is read a second time instead of reusing the value from the check; both reads
            // happen in the same call, so they match.
            // Credits are written before the unlock flag; a balance below 50 never reaches here,
            // so the saved balance cannot drop below zero through this path.
            PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 50);

            PlayerPrefs.SetInt("6PCar2", 1);

        }

        else
        {
            // On this path the balance and the flag stay as they were.
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Works like Purchase2 for slot 3, using flag 6PCar3. The PurchaseN methods differ only in the
    /// flag they write.
    /// </summary>
    public void Purchase3()
    {
        if (PlayerPrefs.GetInt("P") >= 50)
        {

            PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 50);

            PlayerPrefs.SetInt("6PCar3", 1);

        }

        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Slot 4 uses flag 6PCar4 at the same price of 50.
    /// </summary>
    public void Purchase4()
    {
        if (PlayerPrefs.GetInt("P") >= 50)
        {

            PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 50);

            PlayerPrefs.SetInt("6PCar4", 1);

        }

        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Slot 5 uses flag 6PCar5.
    /// </summary>
    public void Purchase5()
    {
        if (PlayerPrefs.GetInt("P") >= 50)
        {

            PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 50);

            PlayerPrefs.SetInt("6PCar5", 1);

        }

        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Slot 6 uses flag 6PCar6.
    /// </summary>
    public void Purchase6()
    {
        if (PlayerPrefs.GetInt("P") >= 50)
        {

            PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 50);

            PlayerPrefs.SetInt("6PCar6", 1);

        }

        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Slot 7 uses flag 6PCar7.
    /// </summary>
    public void Purchase7()
    {
        if (PlayerPrefs.GetInt("P") >= 50)
        {

            PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 50);

            PlayerPrefs.SetInt("6PCar7", 1);

        }

        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Slot 8 uses flag 6PCar8.
    /// </summary>
    public void Purchase8()
    {
        if (PlayerPrefs.GetInt("P") >= 50)
        {

            PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 50);

            PlayerPrefs.SetInt("6PCar8", 1);

        }

        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Slot 9 uses flag 6PCar9.
    /// </summary>
    public void Purchase9()
    {
        if (PlayerPrefs.GetInt("P") >= 50)
        {

            PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 50);

            PlayerPrefs.SetInt("6PCar9", 1);

        }

        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Slot 10 uses flag 6PCar10. Once the flag is set, Update hides Buy10 on its next run.
    /// </summary>
    public void Purchase10()
    {
        if (PlayerPrefs.GetInt("P") >= 50)
        {

            PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 50);

            PlayerPrefs.SetInt("6PCar10", 1);

        }

        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    // Update is called once per frame
    void Update()
    {
        // Runs all nine slot checks every frame and reads PlayerPrefs each time. Each check acts
        // only when its flag equals exactly 1, so a flag of 0, or any other value, leaves that
        // slot's objects as they are.
        if (PlayerPrefs.GetInt("6PCar2") == 1)
        {
            // Hiding BuyN here overrides the SetActive(true) from the color methods for owned
            // slots. Without it, selecting an owned color would show its buy button again.
            Buy2.SetActive(false);
            U2.SetActive(true);
            L2.SetActive(false);

        }

        if (PlayerPrefs.GetInt("6PCar3") == 1)
        {
            Buy3.SetActive(false);
            U3.SetActive(true);
            L3.SetActive(false);

        }

        if (PlayerPrefs.GetInt("6PCar4") == 1)
        {
            Buy4.SetActive(false);
            U4.SetActive(true);
            L4.SetActive(false);

        }

        if (PlayerPrefs.GetInt("6PCar5") == 1)
        {
            Buy5.SetActive(false);
            U5.SetActive(true);
            L5.SetActive(false);

        }

        if (PlayerPrefs.GetInt("6PCar6") == 1)
        {
            Buy6.SetActive(false);
            U6.SetActive(true);
            L6.SetActive(false);

        }

        if (PlayerPrefs.GetInt("6PCar7") == 1)
        {
            Buy7.SetActive(false);
            U7.SetActive(true);
            L7.SetActive(false);

        }

        if (PlayerPrefs.GetInt("6PCar8") == 1)
        {
            Buy8.SetActive(false);
            U8.SetActive(true);
            L8.SetActive(false);

        }

        if (PlayerPrefs.GetInt("6PCar9") == 1)
        {
            Buy9.SetActive(false);
            U9.SetActive(true);
            L9.SetActive(false);

        }

        // The last check, for slot 10, follows the same three steps as the others, and the order
        // of the nine checks does not matter because each touches only its own slot's objects.
        if (PlayerPrefs.GetInt("6PCar10") == 1)
        {
            Buy10.SetActive(false);
            U10.SetActive(true);
            L10.SetActive(false);

        }
    }
}
