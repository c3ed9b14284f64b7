/*
 * Drives a ten-option wheel panel for one car. The public W methods record the chosen option as a
 * one-hot set of PlayerPrefs keys "7DW1" to "7DW10". They also switch the car body from its
 * Car7WBodyColor component to Car7WBodyDummy and show the Buy object for that option. The Purchase
 * methods spend 50 from the shared "P" balance to mark options 2 to 10 as bought under "7PWCar2"
 * to "7PWCar10", or they show NotEnoughCredit. Every frame, Update reads those bought flags back
 * and swaps each bought option's Buy and L objects off and its U object on, so PlayerPrefs is the
 * only state linking the three groups of methods.
 */
using UnityEngine;
using GoogleMobileAds.Api;
using UnityEngine.UI;
using UnityEngine.Advertisements;

/// <summary>
/// No GameObject field is assigned in this class, so each must be set from outside, typically in
/// the inspector; a missing one throws NullReferenceException the first time a method touches it.
/// </summary>
public class WheelPannelCar7 : MonoBehaviour {

    #region objects


    /// <summary>
    /// Must carry both a Car7WBodyColor and a Car7WBodyDummy component, because every W method
    /// dereferences the result of GetComponent for each without a null check.
    /// </summary>
    public GameObject CarBody;

    /// <summary>
    /// Buy objects exist for options 2 to 10 only, matching the fact that there is no purchase
    /// method for option 1. Each W method shows at most one of them, and Update hides the ones
    /// already bought.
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
    /// U objects, one per option 2 to 10, are only ever switched on in this class, by Update once
    /// the matching option is bought.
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
    /// L objects are the counterparts of U: Update only ever switches them off, once the matching
    /// option is bought.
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
    /// Shown when a purchase finds less than 50 in "P"; this class only ever activates it.
    /// </summary>
    public GameObject NotEnoughCredit;

    #endregion

    
    // Use this for initialization
    void Start () {
       
    }

    #region moonboogi
    /// <summary>
    /// Selects option 1. As with every W method, the choice is kept in PlayerPrefs, so it survives
    /// a restart until another W call overwrites it.
    /// </summary>
    public void W1()
    {
        // Turns off Car7WBodyColor and turns on Car7WBodyDummy on the same body; every W method
        // repeats this pair, so after any selection the body is driven by the dummy component.
        CarBody.GetComponent<Car7WBodyColor>().enabled = false;
        CarBody.GetComponent<Car7WBodyDummy>().enabled = true;

        // All ten keys are written, not just the chosen one, so exactly one of "7DW1" to "7DW10"
        // holds 1 afterward and any earlier selection is cleared.
        PlayerPrefs.SetInt("7DW1", 1);
        PlayerPrefs.SetInt("7DW2", 0);
        PlayerPrefs.SetInt("7DW3", 0);
        PlayerPrefs.SetInt("7DW4", 0);
        PlayerPrefs.SetInt("7DW5", 0);
        PlayerPrefs.SetInt("7DW6", 0);
        PlayerPrefs.SetInt("7DW7", 0);
        PlayerPrefs.SetInt("7DW8", 0);
        PlayerPrefs.SetInt("7DW9", 0);
        PlayerPrefs.SetInt("7DW10", 0);


        // Option 1 has no Buy object, so selecting it hides all nine.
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
    /// W2 to W10 share W1's shape and differ only in which "7DW" key gets 1 and which single Buy
    /// object is shown.
    /// </summary>
    public void W2()
    {
        CarBody.GetComponent<Car7WBodyColor>().enabled = false;
        CarBody.GetComponent<Car7WBodyDummy>().enabled = true;

        PlayerPrefs.SetInt("7DW1", 0);
        PlayerPrefs.SetInt("7DW2", 1);
        PlayerPrefs.SetInt("7DW3", 0);
        PlayerPrefs.SetInt("7DW4", 0);
        PlayerPrefs.SetInt("7DW5", 0);
        PlayerPrefs.SetInt("7DW6", 0);
        PlayerPrefs.SetInt("7DW7", 0);
        PlayerPrefs.SetInt("7DW8", 0);
        PlayerPrefs.SetInt("7DW9", 0);
        PlayerPrefs.SetInt("7DW10", 0);


        // Shows Buy2 even if option 2 is already bought. The next Update of this component sees
        // "7PWCar2" equal to 1 and hides it again, so a bought option's Buy object appears for at
        // most one frame.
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
    /// The order of steps inside a W method does not change its result: the PlayerPrefs writes and
    /// SetActive calls touch separate state, and none reads what another wrote.
    /// </summary>
    public void W3()
    {
        CarBody.GetComponent<Car7WBodyColor>().enabled = false;
        CarBody.GetComponent<Car7WBodyDummy>().enabled = true;

        PlayerPrefs.SetInt("7DW1", 0);
        PlayerPrefs.SetInt("7DW2", 0);
        PlayerPrefs.SetInt("7DW3", 1);
        PlayerPrefs.SetInt("7DW4", 0);
        PlayerPrefs.SetInt("7DW5", 0);
        PlayerPrefs.SetInt("7DW6", 0);
        PlayerPrefs.SetInt("7DW7", 0);
        PlayerPrefs.SetInt("7DW8", 0);
        PlayerPrefs.SetInt("7DW9", 0);
        PlayerPrefs.SetInt("7DW10", 0);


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
    public void W4()
    {
        CarBody.GetComponent<Car7WBodyColor>().enabled = false;
        CarBody.GetComponent<Car7WBodyDummy>().enabled = true;

        PlayerPrefs.SetInt("7DW1", 0);
        PlayerPrefs.SetInt("7DW2", 0);
        PlayerPrefs.SetInt("7DW3", 0);
        PlayerPrefs.SetInt("7DW4", 1);
        PlayerPrefs.SetInt("7DW5", 0);
        PlayerPrefs.SetInt("7DW6", 0);
        PlayerPrefs.SetInt("7DW7", 0);
        PlayerPrefs.SetInt("7DW8", 0);
        PlayerPrefs.SetInt("7DW9", 0);
        PlayerPrefs.SetInt("7DW10", 0);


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
    public void W5()
    {
        CarBody.GetComponent<Car7WBodyColor>().enabled = false;
        CarBody.GetComponent<Car7WBodyDummy>().enabled = true;

        PlayerPrefs.SetInt("7DW1", 0);
        PlayerPrefs.SetInt("7DW2", 0);
        PlayerPrefs.SetInt("7DW3", 0);
        PlayerPrefs.SetInt("7DW4", 0);
        PlayerPrefs.SetInt("7DW5", 1);
        PlayerPrefs.SetInt("7DW6", 0);
        PlayerPrefs.SetInt("7DW7", 0);
        PlayerPrefs.SetInt("7DW8", 0);
        PlayerPrefs.SetInt("7DW9", 0);
        PlayerPrefs.SetInt("7DW10", 0);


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
    public void W6()
    {
        
        CarBody.GetComponent<Car7WBodyColor>().enabled = false;
        CarBody.GetComponent<Car7WBodyDummy>().enabled = true;

        PlayerPrefs.SetInt("7DW1", 0);
        PlayerPrefs.SetInt("7DW2", 0);
        PlayerPrefs.SetInt("7DW3", 0);
        PlayerPrefs.SetInt("7DW4", 0);
        PlayerPrefs.SetInt("7DW5", 0);
        PlayerPrefs.SetInt("7DW6", 1);
        PlayerPrefs.SetInt("7DW7", 0);
        PlayerPrefs.SetInt("7DW8", 0);
        PlayerPrefs.SetInt("7DW9", 0);
        PlayerPrefs.SetInt("7DW10", 0);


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

    public void W7()
    {
        CarBody.GetComponent<Car7WBodyColor>().enabled = false;
        CarBody.GetComponent<Car7WBodyDummy>().enabled = true;

        PlayerPrefs.SetInt("7DW1", 0);
        PlayerPrefs.SetInt("7DW2", 0);
        PlayerPrefs.SetInt("7DW3", 0);
        PlayerPrefs.SetInt("7DW4", 0);
        PlayerPrefs.SetInt("7DW5", 0);
        PlayerPrefs.SetInt("7DW6", 0);
        PlayerPrefs.SetInt("7DW7", 1);
        PlayerPrefs.SetInt("7DW8", 0);
        PlayerPrefs.SetInt("7DW9", 0);
        PlayerPrefs.SetInt("7DW10", 0);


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
    public void W8()
    {
        CarBody.GetComponent<Car7WBodyColor>().enabled = false;
        CarBody.GetComponent<Car7WBodyDummy>().enabled = true;

        PlayerPrefs.SetInt("7DW1", 0);
        PlayerPrefs.SetInt("7DW2", 0);
        PlayerPrefs.SetInt("7DW3", 0);
        PlayerPrefs.SetInt("7DW4", 0);
        PlayerPrefs.SetInt("7DW5", 0);
        PlayerPrefs.SetInt("7DW6", 0);
        PlayerPrefs.SetInt("7DW7", 0);
        PlayerPrefs.SetInt("7DW8", 1);
        PlayerPrefs.SetInt("7DW9", 0);
        PlayerPrefs.SetInt("7DW10", 0);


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
    public void W9()
    {
        CarBody.GetComponent<Car7WBodyColor>().enabled = false;
        CarBody.GetComponent<Car7WBodyDummy>().enabled = true;

        PlayerPrefs.SetInt("7DW1", 0);
        PlayerPrefs.SetInt("7DW2", 0);
        PlayerPrefs.SetInt("7DW3", 0);
        PlayerPrefs.SetInt("7DW4", 0);
        PlayerPrefs.SetInt("7DW5", 0);
        PlayerPrefs.SetInt("7DW6", 0);
        PlayerPrefs.SetInt("7DW7", 0);
        PlayerPrefs.SetInt("7DW8", 0);
        PlayerPrefs.SetInt("7DW9", 1);
        PlayerPrefs.SetInt("7DW10", 0);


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
    public void W10()
    {
        CarBody.GetComponent<Car7WBodyColor>().enabled = false;
        CarBody.GetComponent<Car7WBodyDummy>().enabled = true;

        PlayerPrefs.SetInt("7DW1", 0);
        PlayerPrefs.SetInt("7DW2", 0);
        PlayerPrefs.SetInt("7DW3", 0);
        PlayerPrefs.SetInt("7DW4", 0);
        PlayerPrefs.SetInt("7DW5", 0);
        PlayerPrefs.SetInt("7DW6", 0);
        PlayerPrefs.SetInt("7DW7", 0);
        PlayerPrefs.SetInt("7DW8", 0);
        PlayerPrefs.SetInt("7DW9", 0);
        PlayerPrefs.SetInt("7DW10", 1);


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
    /// Buys option 2 for 50 from the balance in "P". A missing "P" key reads as 0, so with no
    /// stored balance the purchase fails. The check is &gt;=, so a balance of exactly 50 succeeds
    /// and leaves 0. For example, 120 becomes 70, then 20, and a third purchase at 20 leaves "P"
    /// unchanged and shows NotEnoughCredit.
    /// </summary>
    public void Purchase2()
    {
        if (PlayerPrefs.GetInt("P") >=50 )
        { 
        // The new balance is the value just checked minus 50, so the check above keeps it from
        // going below 0.
        PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 50);
        
        // Setting the flag is all the purchase does toward the UI; Update turns it into hidden
        // Buy2 and L2 and a shown U2 on its next run.
        PlayerPrefs.SetInt("7PWCar2", 1);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Purchase3 to Purchase10 repeat Purchase2 with the same price of 50, each writing its own
    /// "7PWCar" key.
    /// </summary>
    public void Purchase3()
    {
      if (PlayerPrefs.GetInt("P") >=50 )
        { 
        PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 50);
        
        PlayerPrefs.SetInt("7PWCar3", 1);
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
        
        PlayerPrefs.SetInt("7PWCar4", 1);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    public void Purchase5()
    {
        if (PlayerPrefs.GetInt("P") >=50 )
        { 
        PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 50);
        
        PlayerPrefs.SetInt("7PWCar5", 1);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    public void Purchase6()
    {
        if (PlayerPrefs.GetInt("P") >=50 )
        { 
        PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 50);
        
        PlayerPrefs.SetInt("7PWCar6", 1);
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
        
        PlayerPrefs.SetInt("7PWCar7", 1);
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
        
        PlayerPrefs.SetInt("7PWCar8", 1);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    public void Purchase9()
    {
        if (PlayerPrefs.GetInt("P") >=50 )
        { 
        PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 50);
        
        PlayerPrefs.SetInt("7PWCar9", 1);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// The price is the same 50 here as in every other Purchase method; changing it means editing
    /// each method, since no constant is shared between them.
    /// </summary>
    public void Purchase10()
    {
        if (PlayerPrefs.GetInt("P") >=50 )
        { 
        PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 50);
        
        PlayerPrefs.SetInt("7PWCar10", 1);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    #endregion

    // Update is called once per frame
    void Update () {
        #region purchaseactivation
        // Runs every frame for all nine options and acts only on flags equal to 1. It never
        // reverses, so a value other than 1 leaves the Buy, U and L objects as they are rather
        // than resetting them. Because the flags persist in PlayerPrefs, this also restores the
        // bought state after a restart once the component runs.
        if (PlayerPrefs.GetInt("7PWCar2") ==1)
        {
            Buy2.SetActive(false);
            U2.SetActive(true);
            L2.SetActive(false);
        }

        if (PlayerPrefs.GetInt("7PWCar3") ==1)
        {
            Buy3.SetActive(false);
            U3.SetActive(true);
            L3.SetActive(false);
        }

        if (PlayerPrefs.GetInt("7PWCar4") ==1)
        {
            Buy4.SetActive(false);
            U4.SetActive(true);
            L4.SetActive(false);
        }

        if (PlayerPrefs.GetInt("7PWCar5") ==1)
        {
            Buy5.SetActive(false);
            U5.SetActive(true);
            L5.SetActive(false);
        }

        if (PlayerPrefs.GetInt("7PWCar6") ==1)
        {
            Buy6.SetActive(false);
            U6.SetActive(true);
            L6.SetActive(false);
        }

        if (PlayerPrefs.GetInt("7PWCar7") ==1)
        {
            Buy7.SetActive(false);
            U7.SetActive(true);
            L7.SetActive(false);
        }

        if (PlayerPrefs.GetInt("7PWCar8") ==1)
        {
            Buy8.SetActive(false);
            U8.SetActive(true);
            L8.SetActive(false);
        }

        if (PlayerPrefs.GetInt("7PWCar9") ==1)
        {
            Buy9.SetActive(false);
            U9.SetActive(true);
            L9.SetActive(false);
        }

        // Option 10 follows the same rule, and this block is the only place Buy10 is hidden again
        // after W10 shows it for an option already bought.
        if (PlayerPrefs.GetInt("7PWCar10") ==1)
        {
            Buy10.SetActive(false);
            U10.SetActive(true);
            L10.SetActive(false);
        }


        #endregion
    }
}
