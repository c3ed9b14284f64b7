/*
 * Lets the player pick and buy paint colors for car 4, with all state kept in PlayerPrefs. The ten
 * color methods each mark one slot in the 4DC1–4DC10 keys and show only that slot's Buy object.
 * The Purchase methods spend 50 of the "P" balance and set a 4PCarN flag. Update reads those flags
 * every frame and switches each owned slot from locked to unlocked. The methods never call each
 * other; they share state only through PlayerPrefs keys and the scene objects below.
 */
using UnityEngine;
using UnityEngine.UI;
using GoogleMobileAds.Api;
using UnityEngine.Advertisements;//UnityAds

/// <summary>
/// Slot numbers run 1 to 10 in the order White, Red, Orange, Yellow, Green, LightGreen, LightBlue,
/// Blue, Grey, Pink, and every key and field suffix follows that numbering.
/// </summary>
public class ColorPannelCar4 : MonoBehaviour
{
    //Car model
    public GameObject CarBody;

    //Purchase option
    public GameObject Buy2;
    /// <summary>
    /// The Buy, U and L groups start at 2 because slot 1 (White) has no buy, unlocked or locked
    /// object here and has no purchase method.
    /// </summary>
    public GameObject Buy3;
    public GameObject Buy4;
    public GameObject Buy5;
    public GameObject Buy6;
    public GameObject Buy7;
    public GameObject Buy8;
    public GameObject Buy9;
    public GameObject Buy10;

    //Unlocked
    public GameObject U2;
    public GameObject U3;
    public GameObject U4;
    public GameObject U5;
    public GameObject U6;
    public GameObject U7;
    public GameObject U8;
    public GameObject U9;
    public GameObject U10;

    //Locked
    public GameObject L2;
    public GameObject L3;
    public GameObject L4;
    public GameObject L5;
    public GameObject L6;
    public GameObject L7;
    public GameObject L8;
    public GameObject L9;
    public GameObject L10;

    //Not enough credit message
    public GameObject NotEnoughCredit;

    /// <summary>
    /// Start is empty: no state is loaded at startup, because Update reads every purchase flag from
    /// PlayerPrefs on each frame.
    /// </summary>
    void Start()
    {

    }
    //Base color
    public void White()
    {
        // Each color method first turns off Car4BodyColor and turns on Car4BodyDummy on the same
        // CarBody, in this order; all ten repeat the pair unchanged.
        CarBody.GetComponent<Car4BodyColor>().enabled = false;
        CarBody.GetComponent<Car4BodyDummy>().enabled = true;
        // The ten 4DC keys are written as a one-hot set, so after any color method exactly one is
        // 1 and the rest are 0. Here slot 1 is marked.
        PlayerPrefs.SetInt("4DC1", 1);
        PlayerPrefs.SetInt("4DC2", 0);
        PlayerPrefs.SetInt("4DC3", 0);
        PlayerPrefs.SetInt("4DC4", 0);
        PlayerPrefs.SetInt("4DC5", 0);
        PlayerPrefs.SetInt("4DC6", 0);
        PlayerPrefs.SetInt("4DC7", 0);
        PlayerPrefs.SetInt("4DC8", 0);
        PlayerPrefs.SetInt("4DC9", 0);
        PlayerPrefs.SetInt("4DC10", 0);
        // White is slot 1, which has no Buy object, so all nine Buy objects are hidden and nothing
        // is offered for sale.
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
    public void Red()
    {
        CarBody.GetComponent<Car4BodyColor>().enabled = false;
        CarBody.GetComponent<Car4BodyDummy>().enabled = true;
        PlayerPrefs.SetInt("4DC1", 0);
        // Red is slot 2, so 4DC2 is the only key set to 1, and only Buy2 is shown below.
        PlayerPrefs.SetInt("4DC2", 1);
        PlayerPrefs.SetInt("4DC3", 0);
        PlayerPrefs.SetInt("4DC4", 0);
        PlayerPrefs.SetInt("4DC5", 0);
        PlayerPrefs.SetInt("4DC6", 0);
        PlayerPrefs.SetInt("4DC7", 0);
        PlayerPrefs.SetInt("4DC8", 0);
        PlayerPrefs.SetInt("4DC9", 0);
        PlayerPrefs.SetInt("4DC10", 0);
        // Buy2 is turned on even when slot 2 is already owned. The next Update sees 4PCar2 set to
        // 1 and hides it again.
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
    public void Orange()
    {
        CarBody.GetComponent<Car4BodyColor>().enabled = false;
        CarBody.GetComponent<Car4BodyDummy>().enabled = true;
        PlayerPrefs.SetInt("4DC1", 0);
        PlayerPrefs.SetInt("4DC2", 0);
        PlayerPrefs.SetInt("4DC3", 1);
        PlayerPrefs.SetInt("4DC4", 0);
        PlayerPrefs.SetInt("4DC5", 0);
        PlayerPrefs.SetInt("4DC6", 0);
        PlayerPrefs.SetInt("4DC7", 0);
        PlayerPrefs.SetInt("4DC8", 0);
        PlayerPrefs.SetInt("4DC9", 0);
        PlayerPrefs.SetInt("4DC10", 0);
        Buy2.SetActive(false);
        // Only the Buy object whose number matches the marked 4DC key is active. Orange gives 4DC3
        // and Buy3.
        Buy3.SetActive(true);
        Buy4.SetActive(false);
        Buy5.SetActive(false);
        Buy6.SetActive(false);
        Buy7.SetActive(false);
        Buy8.SetActive(false);
        Buy9.SetActive(false);
        Buy10.SetActive(false);
    }
    public void Yellow()
    {
        CarBody.GetComponent<Car4BodyColor>().enabled = false;
        CarBody.GetComponent<Car4BodyDummy>().enabled = true;
        PlayerPrefs.SetInt("4DC1", 0);
        PlayerPrefs.SetInt("4DC2", 0);
        PlayerPrefs.SetInt("4DC3", 0);
        PlayerPrefs.SetInt("4DC4", 1);
        PlayerPrefs.SetInt("4DC5", 0);
        PlayerPrefs.SetInt("4DC6", 0);
        PlayerPrefs.SetInt("4DC7", 0);
        PlayerPrefs.SetInt("4DC8", 0);
        PlayerPrefs.SetInt("4DC9", 0);
        PlayerPrefs.SetInt("4DC10", 0);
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
    public void Green()
    {
        CarBody.GetComponent<Car4BodyColor>().enabled = false;
        CarBody.GetComponent<Car4BodyDummy>().enabled = true;
        PlayerPrefs.SetInt("4DC1", 0);
        PlayerPrefs.SetInt("4DC2", 0);
        PlayerPrefs.SetInt("4DC3", 0);
        PlayerPrefs.SetInt("4DC4", 0);
        PlayerPrefs.SetInt("4DC5", 1);
        PlayerPrefs.SetInt("4DC6", 0);
        PlayerPrefs.SetInt("4DC7", 0);
        PlayerPrefs.SetInt("4DC8", 0);
        PlayerPrefs.SetInt("4DC9", 0);
        PlayerPrefs.SetInt("4DC10", 0);
        Buy2.SetActive(false);
        Buy3.SetActive(false);
        Buy4.SetActive(false);
        // Green is slot 5. The 4DC key, the Buy object and the later 4PCar key all use the same
        // number 5.
        Buy5.SetActive(true);
        Buy6.SetActive(false);
        Buy7.SetActive(false);
        Buy8.SetActive(false);
        Buy9.SetActive(false);
        Buy10.SetActive(false);
    }
    public void LightGreen()
    {
        CarBody.GetComponent<Car4BodyColor>().enabled = false;
        CarBody.GetComponent<Car4BodyDummy>().enabled = true;
        PlayerPrefs.SetInt("4DC1", 0);
        PlayerPrefs.SetInt("4DC2", 0);
        PlayerPrefs.SetInt("4DC3", 0);
        PlayerPrefs.SetInt("4DC4", 0);
        PlayerPrefs.SetInt("4DC5", 0);
        PlayerPrefs.SetInt("4DC6", 1);
        PlayerPrefs.SetInt("4DC7", 0);
        PlayerPrefs.SetInt("4DC8", 0);
        PlayerPrefs.SetInt("4DC9", 0);
        PlayerPrefs.SetInt("4DC10", 0);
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
    public void LightBlue()
    {
        CarBody.GetComponent<Car4BodyColor>().enabled = false;
        CarBody.GetComponent<Car4BodyDummy>().enabled = true;
        PlayerPrefs.SetInt("4DC1", 0);
        PlayerPrefs.SetInt("4DC2", 0);
        PlayerPrefs.SetInt("4DC3", 0);
        PlayerPrefs.SetInt("4DC4", 0);
        PlayerPrefs.SetInt("4DC5", 0);
        PlayerPrefs.SetInt("4DC6", 0);
        PlayerPrefs.SetInt("4DC7", 1);
        PlayerPrefs.SetInt("4DC8", 0);
        PlayerPrefs.SetInt("4DC9", 0);
        PlayerPrefs.SetInt("4DC10", 0);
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
    public void Blue()
    {
        CarBody.GetComponent<Car4BodyColor>().enabled = false;
        CarBody.GetComponent<Car4BodyDummy>().enabled = true;
        PlayerPrefs.SetInt("4DC1", 0);
        PlayerPrefs.SetInt("4DC2", 0);
        PlayerPrefs.SetInt("4DC3", 0);
        PlayerPrefs.SetInt("4DC4", 0);
        PlayerPrefs.SetInt("4DC5", 0);
        PlayerPrefs.SetInt("4DC6", 0);
        PlayerPrefs.SetInt("4DC7", 0);
        PlayerPrefs.SetInt("4DC8", 1);
        PlayerPrefs.SetInt("4DC9", 0);
        PlayerPrefs.SetInt("4DC10", 0);
        Buy2.SetActive(false);
        Buy3.SetActive(false);
        Buy4.SetActive(false);
        Buy5.SetActive(false);
        Buy6.SetActive(false);
        Buy7.SetActive(false);
        // Blue is slot 8, while LightBlue is slot 7; the method names do not follow the slot
        // order.
        Buy8.SetActive(true);
        Buy9.SetActive(false);
        Buy10.SetActive(false);
    }
    public void Grey()
    {
        CarBody.GetComponent<Car4BodyColor>().enabled = false;
        CarBody.GetComponent<Car4BodyDummy>().enabled = true;
        PlayerPrefs.SetInt("4DC1", 0);
        PlayerPrefs.SetInt("4DC2", 0);
        PlayerPrefs.SetInt("4DC3", 0);
        PlayerPrefs.SetInt("4DC4", 0);
        PlayerPrefs.SetInt("4DC5", 0);
        PlayerPrefs.SetInt("4DC6", 0);
        PlayerPrefs.SetInt("4DC7", 0);
        PlayerPrefs.SetInt("4DC8", 0);
        PlayerPrefs.SetInt("4DC9", 1);
        PlayerPrefs.SetInt("4DC10", 0);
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
    public void Pink()
    {
        CarBody.GetComponent<Car4BodyColor>().enabled = false;
        CarBody.GetComponent<Car4BodyDummy>().enabled = true;
        PlayerPrefs.SetInt("4DC1", 0);
        PlayerPrefs.SetInt("4DC2", 0);
        PlayerPrefs.SetInt("4DC3", 0);
        PlayerPrefs.SetInt("4DC4", 0);
        PlayerPrefs.SetInt("4DC5", 0);
        PlayerPrefs.SetInt("4DC6", 0);
        PlayerPrefs.SetInt("4DC7", 0);
        PlayerPrefs.SetInt("4DC8", 0);
        PlayerPrefs.SetInt("4DC9", 0);
        // Pink is slot 10, the highest. Its key is 4DC10, a two-digit suffix, and is written like
        // the single-digit ones.
        PlayerPrefs.SetInt("4DC10", 1);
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

    //Purchase colors
    public void Purchase2()
    {
        // PlayerPrefs.GetInt returns 0 for a key that was never stored, so a player with no saved
        // "P" fails this check. A balance of exactly 50 passes because the test is >=.
        if (PlayerPrefs.GetInt("P") >= 50)
        {
            // Example: with P at 120, P becomes 70 and 4PCar2 becomes 1. With P at 40, the else
            // branch runs and P stays 40.
            PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 50);
            // Setting this flag is all the purchase does to the slot. No UI changes here; Update
            // switches Buy2, U2 and L2 on its next run.
            PlayerPrefs.SetInt("4PCar2", 1);
        }
        else
        {
            // NotEnoughCredit is only ever turned on in this class and never hidden, so it stays
            // visible until something else closes it.
            NotEnoughCredit.SetActive(true);
        }
    }
    public void Purchase3()
    {
        // This is the same as Purchase2, using key 4PCar3. The price 50 appears in both the check
        // and the subtraction of each of the nine methods, so changing it means editing eighteen
        // numbers.
        if (PlayerPrefs.GetInt("P") >= 50)
        {
            PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 50);
            PlayerPrefs.SetInt("4PCar3", 1);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }
    public void Purchase4()
    {
        if (PlayerPrefs.GetInt("P") >= 50)
        {
            PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 50);
            PlayerPrefs.SetInt("4PCar4", 1);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }
    public void Purchase5()
    {
        if (PlayerPrefs.GetInt("P") >= 50)
        {
            PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 50);
            PlayerPrefs.SetInt("4PCar5", 1);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }
    public void Purchase6()
    {
        if (PlayerPrefs.GetInt("P") >= 50)
        {
            PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 50);
            PlayerPrefs.SetInt("4PCar6", 1);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }
    public void Purchase7()
    {
        if (PlayerPrefs.GetInt("P") >= 50)
        {
            PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 50);
            PlayerPrefs.SetInt("4PCar7", 1);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }
    public void Purchase8()
    {
        if (PlayerPrefs.GetInt("P") >= 50)
        {
            PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 50);
            PlayerPrefs.SetInt("4PCar8", 1);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }
    public void Purchase9()
    {
        if (PlayerPrefs.GetInt("P") >= 50)
        {
            PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 50);
            PlayerPrefs.SetInt("4PCar9", 1);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }
    public void Purchase10()
    {
        if (PlayerPrefs.GetInt("P") >= 50)
        {
            PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 50);
            PlayerPrefs.SetInt("4PCar10", 1);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }
    /// <summary>
    /// Update polls nine flags every frame. The changes only go one way: a slot whose flag is 1 is
    /// forced to unlocked on every frame. A slot whose flag is 0 is left alone, so its L, U and Buy
    /// states come from the scene setup and the color methods.
    /// </summary>
    void Update()
    {
        //Purchased colors
        if (PlayerPrefs.GetInt("4PCar2") == 1)
        {
            // Hiding Buy2 here on every frame is what keeps an owned slot from showing its
            // purchase option after Red turns Buy2 back on.
            Buy2.SetActive(false);
            U2.SetActive(true);
            L2.SetActive(false);
        }
        // Each block reads its own key independently, so several slots can unlock in the same
        // frame, for example after a saved game with many flags is loaded.
        if (PlayerPrefs.GetInt("4PCar3") == 1)
        {
            Buy3.SetActive(false);
            U3.SetActive(true);
            L3.SetActive(false);
        }
        if (PlayerPrefs.GetInt("4PCar4") == 1)
        {
            Buy4.SetActive(false);
            U4.SetActive(true);
            L4.SetActive(false);
        }
        if (PlayerPrefs.GetInt("4PCar5") == 1)
        {
            Buy5.SetActive(false);
            U5.SetActive(true);
            L5.SetActive(false);
        }
        if (PlayerPrefs.GetInt("4PCar6") == 1)
        {
            Buy6.SetActive(false);
            U6.SetActive(true);
            L6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("4PCar7") == 1)
        {
            Buy7.SetActive(false);
            U7.SetActive(true);
            L7.SetActive(false);
        }
        if (PlayerPrefs.GetInt("4PCar8") == 1)
        {
            Buy8.SetActive(false);
            U8.SetActive(true);
            L8.SetActive(false);
        }
        if (PlayerPrefs.GetInt("4PCar9") == 1)
        {
            Buy9.SetActive(false);
            U9.SetActive(true);
            L9.SetActive(false);
        }
        if (PlayerPrefs.GetInt("4PCar10") == 1)
        {
            // Slot 10 is the last block. Pink's Buy10 is handled the same way as the others: shown
            // by Pink, then hidden here once 4PCar10 is 1.
            Buy10.SetActive(false);
            U10.SetActive(true);
            L10.SetActive(false);
        }
    }
}
