/*
 * Drives the paint-colour panel for the second car by storing choices and purchases in PlayerPrefs
 * and switching UI GameObjects to match. Each of the ten colour methods does three things: it
 * turns off the Car2BodyColor component on CarBody and turns on Car2BodyDummy, it records a
 * one-hot selection across the keys 2DC1 to 2DC10, and it shows only the Buy object for that
 * colour. The Purchase methods take 50 from the credit stored under P and set the matching 2PCar
 * key, or show NotEnoughCredit if the credit is too low. Update reads the 2PCar keys every frame
 * and applies ownership to the panel, overriding whatever a colour method last showed.
 */
using UnityEngine;

/// <summary>
/// All state lives in PlayerPrefs rather than in fields, so selections and purchases persist across
/// sessions and are shared with any other script reading the same keys.
/// </summary>
public class ColorPannelCar2 : MonoBehaviour
{

    /// <summary>
    /// Must carry both a Car2BodyColor and a Car2BodyDummy component, because every colour method
    /// calls GetComponent for each and sets enabled on the result without a null check.
    /// </summary>
    public GameObject CarBody;
	public GameObject Buy2; // For non-Purchased Color-Buy2
	public GameObject Buy3; // For non-Purchased Color-Buy3
	public GameObject Buy4; // For non-Purchased Color-Buy4
	public GameObject Buy5; // For non-Purchased Color-Buy5
	public GameObject Buy6; // For non-Purchased Color-Buy6
	public GameObject Buy7; // For non-Purchased Color-Buy7
	public GameObject Buy8; // For non-Purchased Color-Buy8
	public GameObject Buy9; // For non-Purchased Color-Buy9
	public GameObject Buy10; // For non-Purchased Color-Buy10
	public GameObject U2; // For Purchased Color Prompt-Unlock2
	public GameObject U3; // For Purchased Color Prompt-Unlock3
	public GameObject U4; // For Purchased Color Prompt-Unlock4
	public GameObject U5; // For Purchased Color Prompt-Unlock5
	public GameObject U6; // For Purchased Color Prompt-Unlock6
	public GameObject U7; // For Purchased Color Prompt-Unlock7
	public GameObject U8; // For Purchased Color Prompt-Unlock8
	public GameObject U9; // For Purchased Color Prompt-Unlock9
	public GameObject U10; //For Purchased Color Prompt-Unlock10
	/// <summary>
	/// L2 to L10 are only ever deactivated, by Update, once the matching 2PCar key equals 1;
	/// nothing in this class activates them.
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
	/// Only activated here, when a Purchase method finds fewer than 50 credits; hiding it again
	/// must happen elsewhere.
	/// </summary>
	public GameObject NotEnoughCredit; // For low Credit Prompt

    // Start is called before the first frame update
    void Start()
    {

    }

    /// <summary>
    /// Colour 1 has no Buy, U or L object and no purchase method, so selecting it only stores the
    /// choice and hides every Buy prompt.
    /// </summary>
    public void White()
    {
        // The disable/enable pair comes before the PlayerPrefs writes in every colour method;
        // changing it in one method without the others makes the colours behave inconsistently.
        CarBody.GetComponent<Car2BodyColor>().enabled = false;
        CarBody.GetComponent<Car2BodyDummy>().enabled = true;
        // Exactly one of the ten 2DC keys is 1 after any colour method, so a reader can find the
        // selection by scanning for the single 1; leaving out any reset line would allow two keys
        // to be set at once.
        PlayerPrefs.SetInt("2DC1", 1);
        PlayerPrefs.SetInt("2DC2", 0);
        PlayerPrefs.SetInt("2DC3", 0);
        PlayerPrefs.SetInt("2DC4", 0);
        PlayerPrefs.SetInt("2DC5", 0);
        PlayerPrefs.SetInt("2DC6", 0);
        PlayerPrefs.SetInt("2DC7", 0);
        PlayerPrefs.SetInt("2DC8", 0);
        PlayerPrefs.SetInt("2DC9", 0);
        PlayerPrefs.SetInt("2DC10", 0);
        // All nine Buy objects are written each time, so a prompt left open by an earlier colour
        // is closed when another colour is picked.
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
    /// Selecting colour 2 stores it in 2DC2 whether or not it is owned; ownership only affects
    /// which prompt the panel shows afterwards.
    /// </summary>
    public void Red()
    {
        CarBody.GetComponent<Car2BodyColor>().enabled = false;
        CarBody.GetComponent<Car2BodyDummy>().enabled = true;
        PlayerPrefs.SetInt("2DC1", 0);
        PlayerPrefs.SetInt("2DC2", 1);
        PlayerPrefs.SetInt("2DC3", 0);
        PlayerPrefs.SetInt("2DC4", 0);
        PlayerPrefs.SetInt("2DC5", 0);
        PlayerPrefs.SetInt("2DC6", 0);
        PlayerPrefs.SetInt("2DC7", 0);
        PlayerPrefs.SetInt("2DC8", 0);
        PlayerPrefs.SetInt("2DC9", 0);
        PlayerPrefs.SetInt("2DC10", 0);
        // Buy2 is shown even when 2PCar2 is already 1, but the next Update sees the purchase and
        // hides it again, so an owned colour shows U2 instead.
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
    /// Same pattern for colour 3: 2DC3 becomes 1, and Buy3 is the only Buy object left active.
    /// </summary>
    public void Orange()
    {
        CarBody.GetComponent<Car2BodyColor>().enabled = false;
        CarBody.GetComponent<Car2BodyDummy>().enabled = true;
        PlayerPrefs.SetInt("2DC1", 0);
        PlayerPrefs.SetInt("2DC2", 0);
        PlayerPrefs.SetInt("2DC3", 1);
        PlayerPrefs.SetInt("2DC4", 0);
        PlayerPrefs.SetInt("2DC5", 0);
        PlayerPrefs.SetInt("2DC6", 0);
        PlayerPrefs.SetInt("2DC7", 0);
        PlayerPrefs.SetInt("2DC8", 0);
        PlayerPrefs.SetInt("2DC9", 0);
        PlayerPrefs.SetInt("2DC10", 0);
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
    /// Colour 4, using 2DC4 and Buy4.
    /// </summary>
    public void Yellow()
    {
        CarBody.GetComponent<Car2BodyColor>().enabled = false;
        CarBody.GetComponent<Car2BodyDummy>().enabled = true;
        PlayerPrefs.SetInt("2DC1", 0);
        PlayerPrefs.SetInt("2DC2", 0);
        PlayerPrefs.SetInt("2DC3", 0);
        PlayerPrefs.SetInt("2DC4", 1);
        PlayerPrefs.SetInt("2DC5", 0);
        PlayerPrefs.SetInt("2DC6", 0);
        PlayerPrefs.SetInt("2DC7", 0);
        PlayerPrefs.SetInt("2DC8", 0);
        PlayerPrefs.SetInt("2DC9", 0);
        PlayerPrefs.SetInt("2DC10", 0);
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
    /// Colour 5, using 2DC5 and Buy5.
    /// </summary>
    public void Green()
    {
        CarBody.GetComponent<Car2BodyColor>().enabled = false;
        CarBody.GetComponent<Car2BodyDummy>().enabled = true;
        PlayerPrefs.SetInt("2DC1", 0);
        PlayerPrefs.SetInt("2DC2", 0);
        PlayerPrefs.SetInt("2DC3", 0);
        PlayerPrefs.SetInt("2DC4", 0);
        PlayerPrefs.SetInt("2DC5", 1);
        PlayerPrefs.SetInt("2DC6", 0);
        PlayerPrefs.SetInt("2DC7", 0);
        PlayerPrefs.SetInt("2DC8", 0);
        PlayerPrefs.SetInt("2DC9", 0);
        PlayerPrefs.SetInt("2DC10", 0);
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
    /// Colour 6, using 2DC6 and Buy6.
    /// </summary>
    public void LightGreen()
    {
        CarBody.GetComponent<Car2BodyColor>().enabled = false;
        CarBody.GetComponent<Car2BodyDummy>().enabled = true;
        PlayerPrefs.SetInt("2DC1", 0);
        PlayerPrefs.SetInt("2DC2", 0);
        PlayerPrefs.SetInt("2DC3", 0);
        PlayerPrefs.SetInt("2DC4", 0);
        PlayerPrefs.SetInt("2DC5", 0);
        PlayerPrefs.SetInt("2DC6", 1);
        PlayerPrefs.SetInt("2DC7", 0);
        PlayerPrefs.SetInt("2DC8", 0);
        PlayerPrefs.SetInt("2DC9", 0);
        PlayerPrefs.SetInt("2DC10", 0);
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
    /// Colour 7, using 2DC7 and Buy7.
    /// </summary>
    public void LightBlue()
    {
        CarBody.GetComponent<Car2BodyColor>().enabled = false;
        CarBody.GetComponent<Car2BodyDummy>().enabled = true;
        PlayerPrefs.SetInt("2DC1", 0);
        PlayerPrefs.SetInt("2DC2", 0);
        PlayerPrefs.SetInt("2DC3", 0);
        PlayerPrefs.SetInt("2DC4", 0);
        PlayerPrefs.SetInt("2DC5", 0);
        PlayerPrefs.SetInt("2DC6", 0);
        PlayerPrefs.SetInt("2DC7", 1);
        PlayerPrefs.SetInt("2DC8", 0);
        PlayerPrefs.SetInt("2DC9", 0);
        PlayerPrefs.SetInt("2DC10", 0);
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
    /// Colour 8, using 2DC8 and Buy8.
    /// </summary>
    public void Blue()
    {
        CarBody.GetComponent<Car2BodyColor>().enabled = false;
        CarBody.GetComponent<Car2BodyDummy>().enabled = true;
        PlayerPrefs.SetInt("2DC1", 0);
        PlayerPrefs.SetInt("2DC2", 0);
        PlayerPrefs.SetInt("2DC3", 0);
        PlayerPrefs.SetInt("2DC4", 0);
        PlayerPrefs.SetInt("2DC5", 0);
        PlayerPrefs.SetInt("2DC6", 0);
        PlayerPrefs.SetInt("2DC7", 0);
        PlayerPrefs.SetInt("2DC8", 1);
        PlayerPrefs.SetInt("2DC9", 0);
        PlayerPrefs.SetInt("2DC10", 0);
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
    /// Colour 9, using 2DC9 and Buy9.
    /// </summary>
    public void Grey()
    {
        CarBody.GetComponent<Car2BodyColor>().enabled = false;
        CarBody.GetComponent<Car2BodyDummy>().enabled = true;
        PlayerPrefs.SetInt("2DC1", 0);
        PlayerPrefs.SetInt("2DC2", 0);
        PlayerPrefs.SetInt("2DC3", 0);
        PlayerPrefs.SetInt("2DC4", 0);
        PlayerPrefs.SetInt("2DC5", 0);
        PlayerPrefs.SetInt("2DC6", 0);
        PlayerPrefs.SetInt("2DC7", 0);
        PlayerPrefs.SetInt("2DC8", 0);
        PlayerPrefs.SetInt("2DC9", 1);
        PlayerPrefs.SetInt("2DC10", 0);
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
    /// Colour 10, the last slot, uses the two-digit keys 2DC10 and 2PCar10 and the Buy10, U10 and
    /// L10 objects; any new colour would need another key written in every colour method and
    /// another check in Update.
    /// </summary>
    public void Pink()
    {
        CarBody.GetComponent<Car2BodyColor>().enabled = false;
        CarBody.GetComponent<Car2BodyDummy>().enabled = true;
        PlayerPrefs.SetInt("2DC1", 0);
        PlayerPrefs.SetInt("2DC2", 0);
        PlayerPrefs.SetInt("2DC3", 0);
        PlayerPrefs.SetInt("2DC4", 0);
        PlayerPrefs.SetInt("2DC5", 0);
        PlayerPrefs.SetInt("2DC6", 0);
        PlayerPrefs.SetInt("2DC7", 0);
        PlayerPrefs.SetInt("2DC8", 0);
        PlayerPrefs.SetInt("2DC9", 0);
        PlayerPrefs.SetInt("2DC10", 1);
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
    /// Buys colour 2 for a fixed price of 50 credits and records it under 2PCar2, the key Update
    /// polls.
    /// </summary>
    public void Purchase2()
    {
        // GetInt returns 0 for a missing key, so a player with no P entry cannot buy. With P = 50
        // the check passes and P becomes 0; with P = 49 it fails and nothing is deducted.
        if (PlayerPrefs.GetInt("P") >= 50)
        {
            // P is read a second time rather than cached, but nothing else runs between the check
            // and the write, so both reads see the same value.
            PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 50);
            // The panel is not updated here; the change to Buy2, U2 and L2 happens on the next
            // Update that reads this key.
            PlayerPrefs.SetInt("2PCar2", 1);
        }


        else
        {
            // The failure path only shows the prompt and leaves P and 2PCar2 unchanged.
            NotEnoughCredit.SetActive(true);
        }

    }
    /// <summary>
    /// Same as Purchase2 for colour 3, writing 2PCar3.
    /// </summary>
    public void Purchase3()
    {
        if (PlayerPrefs.GetInt("P") >= 50)
        {
            PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 50);
            PlayerPrefs.SetInt("2PCar3", 1);
        }


        else
        {
            NotEnoughCredit.SetActive(true);
        }

    }
    /// <summary>
    /// Same as Purchase2 for colour 4, writing 2PCar4.
    /// </summary>
    public void Purchase4()
    {
        if (PlayerPrefs.GetInt("P") >= 50)
        {
            PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 50);
            PlayerPrefs.SetInt("2PCar4", 1);
        }


        else
        {
            NotEnoughCredit.SetActive(true);
        }

    }
    /// <summary>
    /// Same as Purchase2 for colour 5, writing 2PCar5.
    /// </summary>
    public void Purchase5()
    {
        if (PlayerPrefs.GetInt("P") >= 50)
        {
            PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 50);
            PlayerPrefs.SetInt("2PCar5", 1);
        }


        else
        {
            NotEnoughCredit.SetActive(true);
        }

    }
    /// <summary>
    /// Same as Purchase2 for colour 6, writing 2PCar6.
    /// </summary>
    public void Purchase6()
    {
        if (PlayerPrefs.GetInt("P") >= 50)
        {
            PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 50);
            PlayerPrefs.SetInt("2PCar6", 1);
        }


        else
        {
            NotEnoughCredit.SetActive(true);
        }

    }
    /// <summary>
    /// Same as Purchase2 for colour 7, writing 2PCar7.
    /// </summary>
    public void Purchase7()
    {
        if (PlayerPrefs.GetInt("P") >= 50)
        {
            PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 50);
            PlayerPrefs.SetInt("2PCar7", 1);
        }


        else
        {
            NotEnoughCredit.SetActive(true);
        }

    }
    /// <summary>
    /// Same as Purchase2 for colour 8, writing 2PCar8.
    /// </summary>
    public void Purchase8()
    {
        if (PlayerPrefs.GetInt("P") >= 50)
        {
            PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 50);
            PlayerPrefs.SetInt("2PCar8", 1);
        }


        else
        {
            NotEnoughCredit.SetActive(true);
        }

    }
    /// <summary>
    /// Same as Purchase2 for colour 9, writing 2PCar9.
    /// </summary>
    public void Purchase9()
    {
        if (PlayerPrefs.GetInt("P") >= 50)
        {
            PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 50);
            PlayerPrefs.SetInt("2PCar9", 1);
        }


        else
        {
            NotEnoughCredit.SetActive(true);
        }

    }
    /// <summary>
    /// Same as Purchase2 for colour 10, writing 2PCar10.
    /// </summary>
    public void Purchase10()
    {
        if (PlayerPrefs.GetInt("P") >= 50)
        {
            PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 50);
            PlayerPrefs.SetInt("2PCar10", 1);
        }


        else
        {
            NotEnoughCredit.SetActive(true);
        }

    }

    // Update is called once per frame
    void Update()
    {
        // Each block runs only when the value is exactly 1; a missing key reads as 0, so unbought
        // colours keep whatever state the colour methods and the scene gave them. The blocks are
        // independent, so any number of colours can be shown as owned at once.
        if (PlayerPrefs.GetInt("2PCar2") == 1)
        {
            // Running every frame is what keeps an owned colour's Buy object hidden after a colour
            // method has just turned it on.
            Buy2.SetActive(false);
            // Only ever set to true here, so a U object stays active once its colour is owned for
            // as long as this panel is active.
            U2.SetActive(true);
            L2.SetActive(false);
        }
        if (PlayerPrefs.GetInt("2PCar3") == 1)
        {
            Buy3.SetActive(false);
            U3.SetActive(true);
            L3.SetActive(false);
        }
        if (PlayerPrefs.GetInt("2PCar4") == 1)
        {
            Buy4.SetActive(false);
            U4.SetActive(true);
            L4.SetActive(false);
        }
        if (PlayerPrefs.GetInt("2PCar5") == 1)
        {
            Buy5.SetActive(false);
            U5.SetActive(true);
            L5.SetActive(false);
        }
        if (PlayerPrefs.GetInt("2PCar6") == 1)
        {
            Buy6.SetActive(false);
            U6.SetActive(true);
            L6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("2PCar7") == 1)
        {
            Buy7.SetActive(false);
            U7.SetActive(true);
            L7.SetActive(false);
        }
        if (PlayerPrefs.GetInt("2PCar8") == 1)
        {
            Buy8.SetActive(false);
            U8.SetActive(true);
            L8.SetActive(false);
        }
        if (PlayerPrefs.GetInt("2PCar9") == 1)
        {
            Buy9.SetActive(false);
            U9.SetActive(true);
            L9.SetActive(false);
        }
        if (PlayerPrefs.GetInt("2PCar10") == 1)
        {
            // The last check mirrors the others; none of them ever resets an object for an unowned
            // colour, so deleting a 2PCar key at runtime leaves the owned layout in place.
            Buy10.SetActive(false);
            U10.SetActive(true);
            L10.SetActive(false);
        }
    }

}
