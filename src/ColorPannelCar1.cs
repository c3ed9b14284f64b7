/*
 * Lets the player pick one of ten color options for a car and unlock options 2 to 10 by spending
 * from an integer stored under the PlayerPrefs key "P". Each color method hands the body from
 * Car1BodyColor to Car1BodyDummy, records the pick as a one-hot set of keys 1DC1 to 1DC10, and
 * shows only the Buy object for that pick. Each PurchaseN method deducts 50 and sets 1PCarN to 1,
 * or shows NotEnoughCredit when the balance is below 50. Update polls the 1PCarN keys every frame
 * and swaps the matching Buy, U and L objects, so a purchase reaches the UI on the next Update
 * call. All state lives in PlayerPrefs rather than in fields, so it persists between sessions and
 * is shared with any other script using the same keys.
 */
using UnityEngine;
using UnityEngine.UI;

public class ColorPannelCar1 : MonoBehaviour
{
    /// <summary>
    /// Must carry both a Car1BodyColor and a Car1BodyDummy component, because every color method
    /// calls GetComponent for each and dereferences the result. If either is missing, that call
    /// throws a NullReferenceException.
    /// </summary>
    public GameObject CarBody;

    /// <summary>
    /// Buy2 to Buy10 line up by index with keys 1DC2 to 1DC10 and 1PCar2 to 1PCar10. Option 1 has
    /// no Buy object, so it can never be bought or locked through this class.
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
    /// U2 to U10 are switched on by Update once the matching 1PCarN key reads 1. Nothing in this
    /// class switches them off again.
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
    /// L2 to L10 are switched off by Update under the same condition that turns the matching U
    /// object on.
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
    /// Activated by any PurchaseN call that finds less than 50 under "P". This class only ever
    /// activates it.
    /// </summary>
    public GameObject NotEnoughCredit;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    /// <summary>
    /// Selects option 1: 1DC1 becomes 1, the other nine keys become 0, and every Buy object is
    /// hidden because option 1 has none.
    /// </summary>
    public void White() {
        // Every color method starts with this same switch. This class never re-enables
        // Car1BodyColor, so after any pick the dummy component stays on.
        CarBody.GetComponent<Car1BodyColor>().enabled = false;
        CarBody.GetComponent<Car1BodyDummy>().enabled = true;

        // All ten keys are written on every pick, not just the new one. That way exactly one 1DC
        // key holds 1 afterwards, whatever was stored before.
        PlayerPrefs.SetInt("1DC1", 1);
        PlayerPrefs.SetInt("1DC2", 0);
        PlayerPrefs.SetInt("1DC3", 0);
        PlayerPrefs.SetInt("1DC4", 0);
        PlayerPrefs.SetInt("1DC5", 0);
        PlayerPrefs.SetInt("1DC6", 0);
        PlayerPrefs.SetInt("1DC7", 0);
        PlayerPrefs.SetInt("1DC8", 0);
        PlayerPrefs.SetInt("1DC9", 0);
        PlayerPrefs.SetInt("1DC10", 0);

        // Each Buy object is set explicitly, so one left visible by an earlier pick is hidden
        // again.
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
    /// Selects option 2. Afterwards the keys read 1DC2 = 1 and 1DC1, 1DC3 to 1DC10 = 0, and only
    /// Buy2 is visible.
    /// </summary>
    public void Red(){
        CarBody.GetComponent<Car1BodyColor>().enabled = false;
        CarBody.GetComponent<Car1BodyDummy>().enabled = true;

        PlayerPrefs.SetInt("1DC1", 0);
        PlayerPrefs.SetInt("1DC2", 1);
        PlayerPrefs.SetInt("1DC3", 0);
        PlayerPrefs.SetInt("1DC4", 0);
        PlayerPrefs.SetInt("1DC5", 0);
        PlayerPrefs.SetInt("1DC6", 0);
        PlayerPrefs.SetInt("1DC7", 0);
        PlayerPrefs.SetInt("1DC8", 0);
        PlayerPrefs.SetInt("1DC9", 0);
        PlayerPrefs.SetInt("1DC10", 0);

        // Buy2 is shown even when 1PCar2 is already 1, but the next Update call hides it again. As
        // a result, a Buy object only stays visible for a pick that has not been bought.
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
    /// Same pattern for option 3: 1DC3 = 1 and only Buy3 is shown.
    /// </summary>
    public void Orange(){
        CarBody.GetComponent<Car1BodyColor>().enabled = false;
        CarBody.GetComponent<Car1BodyDummy>().enabled = true;

        PlayerPrefs.SetInt("1DC1", 0);
        PlayerPrefs.SetInt("1DC2", 0);
        PlayerPrefs.SetInt("1DC3", 1);
        PlayerPrefs.SetInt("1DC4", 0);
        PlayerPrefs.SetInt("1DC5", 0);
        PlayerPrefs.SetInt("1DC6", 0);
        PlayerPrefs.SetInt("1DC7", 0);
        PlayerPrefs.SetInt("1DC8", 0);
        PlayerPrefs.SetInt("1DC9", 0);
        PlayerPrefs.SetInt("1DC10", 0);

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
    /// Same pattern for option 4: 1DC4 = 1 and only Buy4 is shown.
    /// </summary>
    public void Yellow(){
        CarBody.GetComponent<Car1BodyColor>().enabled = false;
        CarBody.GetComponent<Car1BodyDummy>().enabled = true;

        PlayerPrefs.SetInt("1DC1", 0);
        PlayerPrefs.SetInt("1DC2", 0);
        PlayerPrefs.SetInt("1DC3", 0);
        PlayerPrefs.SetInt("1DC4", 1);
        PlayerPrefs.SetInt("1DC5", 0);
        PlayerPrefs.SetInt("1DC6", 0);
        PlayerPrefs.SetInt("1DC7", 0);
        PlayerPrefs.SetInt("1DC8", 0);
        PlayerPrefs.SetInt("1DC9", 0);
        PlayerPrefs.SetInt("1DC10", 0);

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
    /// Same pattern for option 5: 1DC5 = 1 and only Buy5 is shown.
    /// </summary>
    public void Green(){
        CarBody.GetComponent<Car1BodyColor>().enabled = false;
        CarBody.GetComponent<Car1BodyDummy>().enabled = true;

        PlayerPrefs.SetInt("1DC1", 0);
        PlayerPrefs.SetInt("1DC2", 0);
        PlayerPrefs.SetInt("1DC3", 0);
        PlayerPrefs.SetInt("1DC4", 0);
        PlayerPrefs.SetInt("1DC5", 1);
        PlayerPrefs.SetInt("1DC6", 0);
        PlayerPrefs.SetInt("1DC7", 0);
        PlayerPrefs.SetInt("1DC8", 0);
        PlayerPrefs.SetInt("1DC9", 0);
        PlayerPrefs.SetInt("1DC10", 0);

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
    /// Same pattern for option 6: 1DC6 = 1 and only Buy6 is shown.
    /// </summary>
    public void LightGreen(){
        CarBody.GetComponent<Car1BodyColor>().enabled = false;
        CarBody.GetComponent<Car1BodyDummy>().enabled = true;

        PlayerPrefs.SetInt("1DC1", 0);
        PlayerPrefs.SetInt("1DC2", 0);
        PlayerPrefs.SetInt("1DC3", 0);
        PlayerPrefs.SetInt("1DC4", 0);
        PlayerPrefs.SetInt("1DC5", 0);
        PlayerPrefs.SetInt("1DC6", 1);
        PlayerPrefs.SetInt("1DC7", 0);
        PlayerPrefs.SetInt("1DC8", 0);
        PlayerPrefs.SetInt("1DC9", 0);
        PlayerPrefs.SetInt("1DC10", 0);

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
    /// Same pattern for option 7: 1DC7 = 1 and only Buy7 is shown.
    /// </summary>
    public void LightBlue(){
        CarBody.GetComponent<Car1BodyColor>().enabled = false;
        CarBody.GetComponent<Car1BodyDummy>().enabled = true;

        PlayerPrefs.SetInt("1DC1", 0);
        PlayerPrefs.SetInt("1DC2", 0);
        PlayerPrefs.SetInt("1DC3", 0);
        PlayerPrefs.SetInt("1DC4", 0);
        PlayerPrefs.SetInt("1DC5", 0);
        PlayerPrefs.SetInt("1DC6", 0);
        PlayerPrefs.SetInt("1DC7", 1);
        PlayerPrefs.SetInt("1DC8", 0);
        PlayerPrefs.SetInt("1DC9", 0);
        PlayerPrefs.SetInt("1DC10", 0);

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
    /// Same pattern for option 8: 1DC8 = 1 and only Buy8 is shown.
    /// </summary>
    public void Blue(){
        CarBody.GetComponent<Car1BodyColor>().enabled = false;
        CarBody.GetComponent<Car1BodyDummy>().enabled = true;

        PlayerPrefs.SetInt("1DC1", 0);
        PlayerPrefs.SetInt("1DC2", 0);
        PlayerPrefs.SetInt("1DC3", 0);
        PlayerPrefs.SetInt("1DC4", 0);
        PlayerPrefs.SetInt("1DC5", 0);
        PlayerPrefs.SetInt("1DC6", 0);
        PlayerPrefs.SetInt("1DC7", 0);
        PlayerPrefs.SetInt("1DC8", 1);
        PlayerPrefs.SetInt("1DC9", 0);
        PlayerPrefs.SetInt("1DC10", 0);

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
    /// Same pattern for option 9: 1DC9 = 1 and only Buy9 is shown.
    /// </summary>
    public void Grey(){
        CarBody.GetComponent<Car1BodyColor>().enabled = false;
        CarBody.GetComponent<Car1BodyDummy>().enabled = true;

        PlayerPrefs.SetInt("1DC1", 0);
        PlayerPrefs.SetInt("1DC2", 0);
        PlayerPrefs.SetInt("1DC3", 0);
        PlayerPrefs.SetInt("1DC4", 0);
        PlayerPrefs.SetInt("1DC5", 0);
        PlayerPrefs.SetInt("1DC6", 0);
        PlayerPrefs.SetInt("1DC7", 0);
        PlayerPrefs.SetInt("1DC8", 0);
        PlayerPrefs.SetInt("1DC9", 1);
        PlayerPrefs.SetInt("1DC10", 0);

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
    /// Same pattern for option 10, the last key: 1DC10 = 1 and only Buy10 is shown.
    /// </summary>
    public void Pink(){
        CarBody.GetComponent<Car1BodyColor>().enabled = false;
        CarBody.GetComponent<Car1BodyDummy>().enabled = true;

        PlayerPrefs.SetInt("1DC1", 0);
        PlayerPrefs.SetInt("1DC2", 0);
        PlayerPrefs.SetInt("1DC3", 0);
        PlayerPrefs.SetInt("1DC4", 0);
        PlayerPrefs.SetInt("1DC5", 0);
        PlayerPrefs.SetInt("1DC6", 0);
        PlayerPrefs.SetInt("1DC7", 0);
        PlayerPrefs.SetInt("1DC8", 0);
        PlayerPrefs.SetInt("1DC9", 0);
        PlayerPrefs.SetInt("1DC10", 1);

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
    /// Charges 50 from the integer under "P" and marks option 2 as bought. PlayerPrefs.GetInt
    /// returns 0 for a missing key, so with no balance stored the check fails and NotEnoughCredit
    /// appears.
    /// </summary>
    public void Purchase2(){
        
        
        
        // With P = 120 the test passes, P becomes 70 and 1PCar2 becomes 1. With P = 49 the else
        // branch runs and no key is written.
        if (PlayerPrefs.GetInt("P")>=50) {
                // The balance is read again here. The check above guarantees the stored result is
                // zero or more.
                PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 50);
                // Update watches this key. The Buy, U and L swap is not done here but on the next
                // Update call.
                PlayerPrefs.SetInt("1PCar2", 1);
            }

            else {
                // Only this object changes on failure; "P" and 1PCar2 keep their old values.
                NotEnoughCredit.SetActive(true);
            }
        
    }

    /// <summary>
    /// Same cost and check as Purchase2, writing 1PCar3 instead. Purchase4 to Purchase10 repeat
    /// this for their own index.
    /// </summary>
    public void Purchase3(){
        
        
        
        if (PlayerPrefs.GetInt("P")>=50) {
                PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 50);
                PlayerPrefs.SetInt("1PCar3", 1);
            }

            else {
                NotEnoughCredit.SetActive(true);
            }
        
    }

    public void Purchase4(){
        
        
        
        // Exactly 50 is enough, since the test is >= rather than >. For example, P = 50 leaves 0.
        if (PlayerPrefs.GetInt("P")>=50) {
                PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 50);
                PlayerPrefs.SetInt("1PCar4", 1);
            }

            else {
                NotEnoughCredit.SetActive(true);
            }
        
    }

    public void Purchase5(){
        
        
        
        if (PlayerPrefs.GetInt("P")>=50) {
                PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 50);
                PlayerPrefs.SetInt("1PCar5", 1);
            }

            else {
                NotEnoughCredit.SetActive(true);
            }
        
    }

    public void Purchase6(){
        
        
        
        if (PlayerPrefs.GetInt("P")>=50) {
                PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 50);
                PlayerPrefs.SetInt("1PCar6", 1);
            }

            else {
                NotEnoughCredit.SetActive(true);
            }
        
    }

    public void Purchase7(){
        
        
        
        if (PlayerPrefs.GetInt("P")>=50) {
                PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 50);
                PlayerPrefs.SetInt("1PCar7", 1);
            }

            else {
                NotEnoughCredit.SetActive(true);
            }
        
    }

    public void Purchase8(){
        
        
        
        if (PlayerPrefs.GetInt("P")>=50) {
                PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 50);
                PlayerPrefs.SetInt("1PCar8", 1);
            }

            else {
                NotEnoughCredit.SetActive(true);
            }
        
    }

    public void Purchase9(){
        
        
        
        if (PlayerPrefs.GetInt("P")>=50) {
                PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 50);
                PlayerPrefs.SetInt("1PCar9", 1);
            }

            else {
                NotEnoughCredit.SetActive(true);
            }
        
    }

    /// <summary>
    /// Last of the purchase methods. It pairs with Pink, Buy10, U10 and L10.
    /// </summary>
    public void Purchase10(){
        
        
        
        if (PlayerPrefs.GetInt("P")>=50) {
                PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 50);
                PlayerPrefs.SetInt("1PCar10", 1);
            }

            else {
                NotEnoughCredit.SetActive(true);
            }
        
    }

    // Update is called once per frame
    void Update()
    {
        // Polling every frame means these blocks also pick up 1PCarN keys stored in earlier
        // sessions, and they undo a Buy object re-shown by a color method. Each block acts only
        // when its key equals exactly 1. A missing key reads 0 and leaves Buy, U and L as they
        // are.
        if (PlayerPrefs.GetInt("1PCar2") == 1) {
            Buy2.SetActive(false);
            U2.SetActive(true);
            L2.SetActive(false);
            
        }
        if (PlayerPrefs.GetInt("1PCar3") == 1) {
            Buy3.SetActive(false);
            U3.SetActive(true);
            L3.SetActive(false);
            
        }
        if (PlayerPrefs.GetInt("1PCar4") == 1) {
            Buy4.SetActive(false);
            U4.SetActive(true);
            L4.SetActive(false);
            
        }
        if (PlayerPrefs.GetInt("1PCar5") == 1) {
            Buy5.SetActive(false);
            U5.SetActive(true);
            L5.SetActive(false);
            
        }
        if (PlayerPrefs.GetInt("1PCar6") == 1) {
            Buy6.SetActive(false);
            U6.SetActive(true);
            L6.SetActive(false);
            
        }
        if (PlayerPrefs.GetInt("1PCar7") == 1) {
            Buy7.SetActive(false);
            U7.SetActive(true);
            L7.SetActive(false);
            
        }
        if (PlayerPrefs.GetInt("1PCar8") == 1) {
            Buy8.SetActive(false);
            U8.SetActive(true);
            L8.SetActive(false);
            
        }
        if (PlayerPrefs.GetInt("1PCar9") == 1) {
            Buy9.SetActive(false);
            U9.SetActive(true);
            L9.SetActive(false);
            
        }
        // Nothing here loops over the options, so adding an eleventh needs its own fields, color
        // method, purchase method and block like this one.
        if (PlayerPrefs.GetInt("1PCar10") == 1) {
            Buy10.SetActive(false);
            U10.SetActive(true);
            L10.SetActive(false);
            
        }
    }
}
