/*
 * Runs a wheel-selection and wheel-purchase panel for one car, with ten wheel slots. Each W method
 * swaps which of two components is enabled on CarBody, records the chosen slot in ten PlayerPrefs
 * keys of which only the chosen one is 1, and shows only that slot's Buy object. Each Purchase
 * method spends 50 from the shared "P" balance and sets that slot's "5PWCar" key, or shows
 * NotEnoughCredit if the balance is too low. Update reads those purchase keys every frame and
 * switches each owned slot's Buy, U and L objects to their owned state. A Buy object shown by a W
 * method is therefore hidden again on the next frame if its slot is already owned.
 */
using UnityEngine;
using UnityEngine.UI;
using GoogleMobileAds.Api;

public class WheelPannelCar5 : MonoBehaviour
{
    public GameObject CarBody;
    /// <summary>
    /// Buy2 to Buy10 pair with wheel slots 2 to 10. Each W method activates at most one of them,
    /// and Update hides the one for any owned slot. Slot 1 has no Buy object.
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
    /// Update activates U2 to U10 once the matching purchase key reads 1. No code in this class
    /// deactivates them, so their starting state comes from the scene.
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
    /// Update deactivates L2 to L10 once their slot is owned. This class never reactivates them.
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
    /// Activated by any Purchase call that finds the balance below 50. This class never deactivates
    /// it.
    /// </summary>
    public GameObject NotEnoughCredit;

    void Start()
    {

    }

    /// <summary>
    /// Selects slot 1. Unlike W2 to W10, it hides all nine Buy objects, because slot 1 has no
    /// purchase key and no Buy object.
    /// </summary>
    public void W1()
    {
        // All ten W methods make this same swap, so after any selection Car5WBodyDummy is enabled
        // and Car5WBodyColor is disabled. Nothing in this class reverses the swap.
        CarBody.GetComponent<Car5WBodyColor>().enabled = false;
        CarBody.GetComponent<Car5WBodyDummy>().enabled = true;

        // All ten keys are written on every selection so the previous choice is cleared. For
        // example, calling W1 after W4 leaves 5DW1 = 1 and 5DW4 = 0. The choice is stored whether
        // or not the slot's purchase key is set.
        PlayerPrefs.SetInt("5DW1", 1);
        PlayerPrefs.SetInt("5DW2", 0);
        PlayerPrefs.SetInt("5DW3", 0);
        PlayerPrefs.SetInt("5DW4", 0);
        PlayerPrefs.SetInt("5DW5", 0);
        PlayerPrefs.SetInt("5DW6", 0);
        PlayerPrefs.SetInt("5DW7", 0);
        PlayerPrefs.SetInt("5DW8", 0);
        PlayerPrefs.SetInt("5DW9", 0);
        PlayerPrefs.SetInt("5DW10", 0);

        // Hides every Buy object, so none stays visible from an earlier selection.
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
    /// Selects slot 2 with the same swap, keys and Buy pattern as W1, except that Buy2 is shown.
    /// </summary>
    public void W2()
    {
        CarBody.GetComponent<Car5WBodyColor>().enabled = false;
        CarBody.GetComponent<Car5WBodyDummy>().enabled = true;

        PlayerPrefs.SetInt("5DW1", 0);
        PlayerPrefs.SetInt("5DW2", 1);
        PlayerPrefs.SetInt("5DW3", 0);
        PlayerPrefs.SetInt("5DW4", 0);
        PlayerPrefs.SetInt("5DW5", 0);
        PlayerPrefs.SetInt("5DW6", 0);
        PlayerPrefs.SetInt("5DW7", 0);
        PlayerPrefs.SetInt("5DW8", 0);
        PlayerPrefs.SetInt("5DW9", 0);
        PlayerPrefs.SetInt("5DW10", 0);

        // Buy2 is shown even if slot 2 is owned. In that case Update hides it again on the next
        // frame, so it stays visible only while 5PWCar2 is not 1.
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
    /// Selects slot 3. 5DW3 becomes 1 and Buy3 is the only Buy object left active.
    /// </summary>
    public void W3()
    {
        CarBody.GetComponent<Car5WBodyColor>().enabled = false;
        CarBody.GetComponent<Car5WBodyDummy>().enabled = true;

        PlayerPrefs.SetInt("5DW1", 0);
        PlayerPrefs.SetInt("5DW2", 0);
        PlayerPrefs.SetInt("5DW3", 1);
        PlayerPrefs.SetInt("5DW4", 0);
        PlayerPrefs.SetInt("5DW5", 0);
        PlayerPrefs.SetInt("5DW6", 0);
        PlayerPrefs.SetInt("5DW7", 0);
        PlayerPrefs.SetInt("5DW8", 0);
        PlayerPrefs.SetInt("5DW9", 0);
        PlayerPrefs.SetInt("5DW10", 0);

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
    /// Selects slot 4. 5DW4 becomes 1 and Buy4 is the only Buy object activated.
    /// </summary>
    public void W4()
    {
        CarBody.GetComponent<Car5WBodyColor>().enabled = false;
        CarBody.GetComponent<Car5WBodyDummy>().enabled = true;

        PlayerPrefs.SetInt("5DW1", 0);
        PlayerPrefs.SetInt("5DW2", 0);
        PlayerPrefs.SetInt("5DW3", 0);
        PlayerPrefs.SetInt("5DW4", 1);
        PlayerPrefs.SetInt("5DW5", 0);
        PlayerPrefs.SetInt("5DW6", 0);
        PlayerPrefs.SetInt("5DW7", 0);
        PlayerPrefs.SetInt("5DW8", 0);
        PlayerPrefs.SetInt("5DW9", 0);
        PlayerPrefs.SetInt("5DW10", 0);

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
    /// Selects slot 5. 5DW5 becomes 1 and Buy5 alone is shown.
    /// </summary>
    public void W5()
    {
        CarBody.GetComponent<Car5WBodyColor>().enabled = false;
        CarBody.GetComponent<Car5WBodyDummy>().enabled = true;

        PlayerPrefs.SetInt("5DW1", 0);
        PlayerPrefs.SetInt("5DW2", 0);
        PlayerPrefs.SetInt("5DW3", 0);
        PlayerPrefs.SetInt("5DW4", 0);
        PlayerPrefs.SetInt("5DW5", 1);
        PlayerPrefs.SetInt("5DW6", 0);
        PlayerPrefs.SetInt("5DW7", 0);
        PlayerPrefs.SetInt("5DW8", 0);
        PlayerPrefs.SetInt("5DW9", 0);
        PlayerPrefs.SetInt("5DW10", 0);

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
    /// Selects slot 6. 5DW6 becomes 1 and Buy6 alone is shown.
    /// </summary>
    public void W6()
    {
        CarBody.GetComponent<Car5WBodyColor>().enabled = false;
        CarBody.GetComponent<Car5WBodyDummy>().enabled = true;

        PlayerPrefs.SetInt("5DW1", 0);
        PlayerPrefs.SetInt("5DW2", 0);
        PlayerPrefs.SetInt("5DW3", 0);
        PlayerPrefs.SetInt("5DW4", 0);
        PlayerPrefs.SetInt("5DW5", 0);
        PlayerPrefs.SetInt("5DW6", 1);
        PlayerPrefs.SetInt("5DW7", 0);
        PlayerPrefs.SetInt("5DW8", 0);
        PlayerPrefs.SetInt("5DW9", 0);
        PlayerPrefs.SetInt("5DW10", 0);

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
    /// Selects slot 7. 5DW7 becomes 1 and Buy7 alone is shown.
    /// </summary>
    public void W7()
    {
        CarBody.GetComponent<Car5WBodyColor>().enabled = false;
        CarBody.GetComponent<Car5WBodyDummy>().enabled = true;

        PlayerPrefs.SetInt("5DW1", 0);
        PlayerPrefs.SetInt("5DW2", 0);
        PlayerPrefs.SetInt("5DW3", 0);
        PlayerPrefs.SetInt("5DW4", 0);
        PlayerPrefs.SetInt("5DW5", 0);
        PlayerPrefs.SetInt("5DW6", 0);
        PlayerPrefs.SetInt("5DW7", 1);
        PlayerPrefs.SetInt("5DW8", 0);
        PlayerPrefs.SetInt("5DW9", 0);
        PlayerPrefs.SetInt("5DW10", 0);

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
    /// Selects slot 8. 5DW8 becomes 1 and Buy8 alone is shown.
    /// </summary>
    public void W8()
    {
        CarBody.GetComponent<Car5WBodyColor>().enabled = false;
        CarBody.GetComponent<Car5WBodyDummy>().enabled = true;

        PlayerPrefs.SetInt("5DW1", 0);
        PlayerPrefs.SetInt("5DW2", 0);
        PlayerPrefs.SetInt("5DW3", 0);
        PlayerPrefs.SetInt("5DW4", 0);
        PlayerPrefs.SetInt("5DW5", 0);
        PlayerPrefs.SetInt("5DW6", 0);
        PlayerPrefs.SetInt("5DW7", 0);
        PlayerPrefs.SetInt("5DW8", 1);
        PlayerPrefs.SetInt("5DW9", 0);
        PlayerPrefs.SetInt("5DW10", 0);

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
    /// Selects slot 9. 5DW9 becomes 1 and Buy9 alone is shown.
    /// </summary>
    public void W9()
    {
        CarBody.GetComponent<Car5WBodyColor>().enabled = false;
        CarBody.GetComponent<Car5WBodyDummy>().enabled = true;

        PlayerPrefs.SetInt("5DW1", 0);
        PlayerPrefs.SetInt("5DW2", 0);
        PlayerPrefs.SetInt("5DW3", 0);
        PlayerPrefs.SetInt("5DW4", 0);
        PlayerPrefs.SetInt("5DW5", 0);
        PlayerPrefs.SetInt("5DW6", 0);
        PlayerPrefs.SetInt("5DW7", 0);
        PlayerPrefs.SetInt("5DW8", 0);
        PlayerPrefs.SetInt("5DW9", 1);
        PlayerPrefs.SetInt("5DW10", 0);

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
    /// Selects slot 10, the last slot. 5DW10 becomes 1 and Buy10 alone is shown.
    /// </summary>
    public void W10()
    {
        CarBody.GetComponent<Car5WBodyColor>().enabled = false;
        CarBody.GetComponent<Car5WBodyDummy>().enabled = true;


        PlayerPrefs.SetInt("5DW1", 0);
        PlayerPrefs.SetInt("5DW2", 0);
        PlayerPrefs.SetInt("5DW3", 0);
        PlayerPrefs.SetInt("5DW4", 0);
        PlayerPrefs.SetInt("5DW5", 0);
        PlayerPrefs.SetInt("5DW6", 0);
        PlayerPrefs.SetInt("5DW7", 0);
        PlayerPrefs.SetInt("5DW8", 0);
        PlayerPrefs.SetInt("5DW9", 0);
        PlayerPrefs.SetInt("5DW10", 1);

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

    #region"PurchaseWheels"

    /// <summary>
    /// Buys slot 2 for a flat 50. With P = 120, P becomes 70 and 5PWCar2 becomes 1. With P = 49,
    /// nothing is written and NotEnoughCredit appears. An unset P reads as 0 and takes the refusal
    /// branch.
    /// </summary>
    public void Purchase2()

    {
        // The test is inclusive, so a balance of exactly 50 succeeds and leaves 0. The balance can
        // therefore never go below zero through this path.
        if (PlayerPrefs.GetInt("P") >= 50)
        {
            
            // P is read again here rather than reusing the checked value. The result is still the
            // old balance minus 50, because nothing runs between the check and this write.
            PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 50);
            // Nothing else happens on purchase. Update turns this key into the visible owned state
            // on the next frame.
            PlayerPrefs.SetInt("5PWCar2", 1);
        }
        
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Same check and cost as Purchase2, but it sets 5PWCar3.
    /// </summary>
    public void Purchase3()

    {
        if (PlayerPrefs.GetInt("P") >= 50)
        {
            
            PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 50);
            PlayerPrefs.SetInt("5PWCar3", 1);
        }
       
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Same check and cost as Purchase2, but it sets 5PWCar4.
    /// </summary>
    public void Purchase4()

    {
        if (PlayerPrefs.GetInt("P") >= 50)
        {
            
            PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 50);
            PlayerPrefs.SetInt("5PWCar4", 1);
        }
      
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Same check and cost as Purchase2, but it sets 5PWCar5.
    /// </summary>
    public void Purchase5()

    {
        if (PlayerPrefs.GetInt("P") >= 50)
        {
           
            PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 50);
            PlayerPrefs.SetInt("5PWCar5", 1);
        }
       
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Same check and cost as Purchase2, but it sets 5PWCar6.
    /// </summary>
    public void Purchase6()

    {
        if (PlayerPrefs.GetInt("P") >= 50)
        {
            
            PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 50);
            PlayerPrefs.SetInt("5PWCar6", 1);
        }
      
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Same check and cost as Purchase2, but it sets 5PWCar7.
    /// </summary>
    public void Purchase7()

    {
        if (PlayerPrefs.GetInt("P") >= 50)
        {
            
            PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 50);
            PlayerPrefs.SetInt("5PWCar7", 1);
        }
      
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Same check and cost as Purchase2, but it sets 5PWCar8.
    /// </summary>
    public void Purchase8()

    {
        if (PlayerPrefs.GetInt("P") >= 50)
        {
            
            PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 50);
            PlayerPrefs.SetInt("5PWCar8", 1);
        }
        
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Same check and cost as Purchase2, but it sets 5PWCar9.
    /// </summary>
    public void Purchase9()

    {
        if (PlayerPrefs.GetInt("P") >= 50)
        {
           
            PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 50);
            PlayerPrefs.SetInt("5PWCar9", 1);
        }
      
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Same check and cost as Purchase2, but it sets 5PWCar10. All nine Purchase methods share the
    /// single "P" balance.
    /// </summary>
    public void Purchase10()

    {
        if (PlayerPrefs.GetInt("P") >= 50)
        {
           
            PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 50);
            PlayerPrefs.SetInt("5PWCar10", 1);
        }
        
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }
    #endregion

    /// <summary>
    /// Polls all nine purchase keys every frame instead of reacting to Purchase calls. This keeps
    /// the panel correct when ownership was saved in an earlier session or set elsewhere. It only
    /// ever applies the owned state: if a key later returns to 0, the Buy, U and L objects keep
    /// their owned settings.
    /// </summary>
    void Update()
    {

        // A key that was never set reads 0, so the slot is treated as unowned and its objects are
        // left untouched.
        if (PlayerPrefs.GetInt("5PWCar2") == 1)
        {
            // Hiding Buy2 here overrides any W2 call made in the same frame or earlier, because
            // Update runs after it.
            Buy2.SetActive(false);
            U2.SetActive(true);
            L2.SetActive(false);

        }

        if (PlayerPrefs.GetInt("5PWCar3") == 1)
        {
            Buy3.SetActive(false);
            U3.SetActive(true);
            L3.SetActive(false);

        }

        if (PlayerPrefs.GetInt("5PWCar4") == 1)
        {
            Buy4.SetActive(false);
            U4.SetActive(true);
            L4.SetActive(false);

        }

        if (PlayerPrefs.GetInt("5PWCar5") == 1)
        {
            Buy5.SetActive(false);
            U5.SetActive(true);
            L5.SetActive(false);

        }

        if (PlayerPrefs.GetInt("5PWCar6") == 1)
        {
            Buy6.SetActive(false);
            U6.SetActive(true);
            L6.SetActive(false);

        }

        if (PlayerPrefs.GetInt("5PWCar7") == 1)
        {
            Buy7.SetActive(false);
            U7.SetActive(true);
            L7.SetActive(false);

        }

        if (PlayerPrefs.GetInt("5PWCar8") == 1)
        {
            Buy8.SetActive(false);
            U8.SetActive(true);
            L8.SetActive(false);

        }

        if (PlayerPrefs.GetInt("5PWCar9") == 1)
        {
            Buy9.SetActive(false);
            U9.SetActive(true);
            L9.SetActive(false);

        }

        if (PlayerPrefs.GetInt("5PWCar10") == 1)
        {
            Buy10.SetActive(false);
            U10.SetActive(true);
            L10.SetActive(false);

        }
    }
}
