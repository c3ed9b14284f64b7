using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Colour picker and premium shop for car 9. Colour 1 is free and colours 2 to 10 cost credits;
/// each has a Buy, U and L object wired in the inspector, all of which must be set or the handlers
/// throw.
/// </summary>
public class ColorPannelCar9 : MonoBehaviour
{
    public GameObject CarBody;

    public GameObject Buy2; public GameObject Buy3; public GameObject Buy4; public GameObject Buy5; public GameObject Buy6; public GameObject Buy7; public GameObject Buy8; public GameObject Buy9; public GameObject Buy10;

    public GameObject U2; public GameObject U3; public GameObject U4; public GameObject U5; public GameObject U6; public GameObject U7; public GameObject U8; public GameObject U9; public GameObject U10;

    public GameObject L2; public GameObject L3; public GameObject L4; public GameObject L5; public GameObject L6; public GameObject L7; public GameObject L8; public GameObject L9; public GameObject L10;

    public GameObject NotEnoughCredit;

    void Start()
    {

	}

    /// <summary>
    /// Each colour handler swaps Car9BodyColor off and Car9BodyDummy on, then writes a one-hot
    /// choice across keys "9DC1" to "9DC10" so exactly one key is 1.
    /// </summary>
    public void White()
    {
        // Both components must exist on CarBody; GetComponent returns null otherwise and the
        // enabled assignment throws.
        CarBody.GetComponent<Car9BodyColor>().enabled = false; CarBody.GetComponent<Car9BodyDummy>().enabled = true;
        // All ten keys are rewritten, not just the chosen one, so a stale 1 from an earlier pick
        // can never remain beside the new one.
        PlayerPrefs.SetInt("9DC1", 1); PlayerPrefs.SetInt("9DC2", 0); PlayerPrefs.SetInt("9DC3", 0); PlayerPrefs.SetInt("9DC4", 0); PlayerPrefs.SetInt("9DC5", 0); PlayerPrefs.SetInt("9DC6", 0); PlayerPrefs.SetInt("9DC7", 0); PlayerPrefs.SetInt("9DC8", 0); PlayerPrefs.SetInt("9DC9", 0); PlayerPrefs.SetInt("9DC10", 0);
        // White is colour 1 and has no Buy object, so every Buy button is hidden here.
        Buy2.SetActive(false); Buy3.SetActive(false); Buy4.SetActive(false); Buy5.SetActive(false); Buy6.SetActive(false); Buy7.SetActive(false); Buy8.SetActive(false); Buy9.SetActive(false); Buy10.SetActive(false);
    }

    /// <summary>
    /// Red is colour 2; the pattern repeats for each colour up to Pink as colour 10, with the index
    /// matching both the "9DC" key and the Buy object number.
    /// </summary>
    public void Red()
    {
        CarBody.GetComponent<Car9BodyColor>().enabled = false; CarBody.GetComponent<Car9BodyDummy>().enabled = true;
        PlayerPrefs.SetInt("9DC1", 0); PlayerPrefs.SetInt("9DC2", 1); PlayerPrefs.SetInt("9DC3", 0); PlayerPrefs.SetInt("9DC4", 0); PlayerPrefs.SetInt("9DC5", 0); PlayerPrefs.SetInt("9DC6", 0); PlayerPrefs.SetInt("9DC7", 0); PlayerPrefs.SetInt("9DC8", 0); PlayerPrefs.SetInt("9DC9", 0); PlayerPrefs.SetInt("9DC10", 0);
        // Only the Buy button of the selected colour is shown. If that colour is already owned,
        // Update hides it again on the next frame.
        Buy2.SetActive(true); Buy3.SetActive(false); Buy4.SetActive(false); Buy5.SetActive(false); Buy6.SetActive(false); Buy7.SetActive(false); Buy8.SetActive(false); Buy9.SetActive(false); Buy10.SetActive(false);
    }

    public void Orange()
    {
        CarBody.GetComponent<Car9BodyColor>().enabled = false; CarBody.GetComponent<Car9BodyDummy>().enabled = true;
        PlayerPrefs.SetInt("9DC1", 0); PlayerPrefs.SetInt("9DC2", 0); PlayerPrefs.SetInt("9DC3", 1); PlayerPrefs.SetInt("9DC4", 0); PlayerPrefs.SetInt("9DC5", 0); PlayerPrefs.SetInt("9DC6", 0); PlayerPrefs.SetInt("9DC7", 0); PlayerPrefs.SetInt("9DC8", 0); PlayerPrefs.SetInt("9DC9", 0); PlayerPrefs.SetInt("9DC10", 0);
        Buy2.SetActive(false); Buy3.SetActive(true); Buy4.SetActive(false); Buy5.SetActive(false); Buy6.SetActive(false); Buy7.SetActive(false); Buy8.SetActive(false); Buy9.SetActive(false); Buy10.SetActive(false);
    }

    public void Yellow()
    {
        CarBody.GetComponent<Car9BodyColor>().enabled = false; CarBody.GetComponent<Car9BodyDummy>().enabled = true;
        PlayerPrefs.SetInt("9DC1", 0); PlayerPrefs.SetInt("9DC2", 0); PlayerPrefs.SetInt("9DC3", 0); PlayerPrefs.SetInt("9DC4", 1); PlayerPrefs.SetInt("9DC5", 0); PlayerPrefs.SetInt("9DC6", 0); PlayerPrefs.SetInt("9DC7", 0); PlayerPrefs.SetInt("9DC8", 0); PlayerPrefs.SetInt("9DC9", 0); PlayerPrefs.SetInt("9DC10", 0);
        Buy2.SetActive(false); Buy3.SetActive(false); Buy4.SetActive(true); Buy5.SetActive(false); Buy6.SetActive(false); Buy7.SetActive(false); Buy8.SetActive(false); Buy9.SetActive(false); Buy10.SetActive(false);
    }

    public void Green()
    {
        CarBody.GetComponent<Car9BodyColor>().enabled = false; CarBody.GetComponent<Car9BodyDummy>().enabled = true;
        PlayerPrefs.SetInt("9DC1", 0); PlayerPrefs.SetInt("9DC2", 0); PlayerPrefs.SetInt("9DC3", 0); PlayerPrefs.SetInt("9DC4", 0); PlayerPrefs.SetInt("9DC5", 1); PlayerPrefs.SetInt("9DC6", 0); PlayerPrefs.SetInt("9DC7", 0); PlayerPrefs.SetInt("9DC8", 0); PlayerPrefs.SetInt("9DC9", 0); PlayerPrefs.SetInt("9DC10", 0);
        Buy2.SetActive(false); Buy3.SetActive(false); Buy4.SetActive(false); Buy5.SetActive(true); Buy6.SetActive(false); Buy7.SetActive(false); Buy8.SetActive(false); Buy9.SetActive(false); Buy10.SetActive(false);
    }

    public void LightGreen()
    {
        CarBody.GetComponent<Car9BodyColor>().enabled = false; CarBody.GetComponent<Car9BodyDummy>().enabled = true;
        PlayerPrefs.SetInt("9DC1", 0); PlayerPrefs.SetInt("9DC2", 0); PlayerPrefs.SetInt("9DC3", 0); PlayerPrefs.SetInt("9DC4", 0); PlayerPrefs.SetInt("9DC5", 0); PlayerPrefs.SetInt("9DC6", 1); PlayerPrefs.SetInt("9DC7", 0); PlayerPrefs.SetInt("9DC8", 0); PlayerPrefs.SetInt("9DC9", 0); PlayerPrefs.SetInt("9DC10", 0);
        Buy2.SetActive(false); Buy3.SetActive(false); Buy4.SetActive(false); Buy5.SetActive(false); Buy6.SetActive(true); Buy7.SetActive(false); Buy8.SetActive(false); Buy9.SetActive(false); Buy10.SetActive(false);
    }

    public void LightBlue()
    {
        CarBody.GetComponent<Car9BodyColor>().enabled = false; CarBody.GetComponent<Car9BodyDummy>().enabled = true;
        PlayerPrefs.SetInt("9DC1", 0); PlayerPrefs.SetInt("9DC2", 0); PlayerPrefs.SetInt("9DC3", 0); PlayerPrefs.SetInt("9DC4", 0); PlayerPrefs.SetInt("9DC5", 0); PlayerPrefs.SetInt("9DC6", 0); PlayerPrefs.SetInt("9DC7", 1); PlayerPrefs.SetInt("9DC8", 0); PlayerPrefs.SetInt("9DC9", 0); PlayerPrefs.SetInt("9DC10", 0);
        Buy2.SetActive(false); Buy3.SetActive(false); Buy4.SetActive(false); Buy5.SetActive(false); Buy6.SetActive(false); Buy7.SetActive(true); Buy8.SetActive(false); Buy9.SetActive(false); Buy10.SetActive(false);
    }

    public void Blue()
    {
        CarBody.GetComponent<Car9BodyColor>().enabled = false; CarBody.GetComponent<Car9BodyDummy>().enabled = true;
        PlayerPrefs.SetInt("9DC1", 0); PlayerPrefs.SetInt("9DC2", 0); PlayerPrefs.SetInt("9DC3", 0); PlayerPrefs.SetInt("9DC4", 0); PlayerPrefs.SetInt("9DC5", 0); PlayerPrefs.SetInt("9DC6", 0); PlayerPrefs.SetInt("9DC7", 0); PlayerPrefs.SetInt("9DC8", 1); PlayerPrefs.SetInt("9DC9", 0); PlayerPrefs.SetInt("9DC10", 0);
        Buy2.SetActive(false); Buy3.SetActive(false); Buy4.SetActive(false); Buy5.SetActive(false); Buy6.SetActive(false); Buy7.SetActive(false); Buy8.SetActive(true); Buy9.SetActive(false); Buy10.SetActive(false);
    }

    public void Grey()
    {
        CarBody.GetComponent<Car9BodyColor>().enabled = false; CarBody.GetComponent<Car9BodyDummy>().enabled = true;
        PlayerPrefs.SetInt("9DC1", 0); PlayerPrefs.SetInt("9DC2", 0); PlayerPrefs.SetInt("9DC3", 0); PlayerPrefs.SetInt("9DC4", 0); PlayerPrefs.SetInt("9DC5", 0); PlayerPrefs.SetInt("9DC6", 0); PlayerPrefs.SetInt("9DC7", 0); PlayerPrefs.SetInt("9DC8", 0); PlayerPrefs.SetInt("9DC9", 1); PlayerPrefs.SetInt("9DC10", 0);
        Buy2.SetActive(false); Buy3.SetActive(false); Buy4.SetActive(false); Buy5.SetActive(false); Buy6.SetActive(false); Buy7.SetActive(false); Buy8.SetActive(false); Buy9.SetActive(true); Buy10.SetActive(false);
    }

    public void Pink()
    {
        CarBody.GetComponent<Car9BodyColor>().enabled = false; CarBody.GetComponent<Car9BodyDummy>().enabled = true;
        PlayerPrefs.SetInt("9DC1", 0); PlayerPrefs.SetInt("9DC2", 0); PlayerPrefs.SetInt("9DC3", 0); PlayerPrefs.SetInt("9DC4", 0); PlayerPrefs.SetInt("9DC5", 0); PlayerPrefs.SetInt("9DC6", 0); PlayerPrefs.SetInt("9DC7", 0); PlayerPrefs.SetInt("9DC8", 0); PlayerPrefs.SetInt("9DC9", 0); PlayerPrefs.SetInt("9DC10", 1);
        Buy2.SetActive(false); Buy3.SetActive(false); Buy4.SetActive(false); Buy5.SetActive(false); Buy6.SetActive(false); Buy7.SetActive(false); Buy8.SetActive(false); Buy9.SetActive(false); Buy10.SetActive(true);
    }

    /// <summary>
    /// Every PurchaseN has the same shape: a fixed price of 50 taken from the shared "P" balance,
    /// then the ownership flag "9PCarN" set to 1.
    /// </summary>
    public void Purchase2()
    {
        // GetInt returns 0 for a missing key, so a player with no saved balance always lands in
        // the else branch.
        if (PlayerPrefs.GetInt("P") >= 50)// If palyer Press and credit earn is greater or equal to 50 than plyer can earn priemum car
        {
            // Because the check is >= 50, the balance never goes below zero here. For example, 75
            // becomes 25, and exactly 50 becomes 0.
            PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 50);     // store that certified palyer credit after minus
            // Nothing checks whether the flag is already 1, so pressing again on an owned colour
            // charges another 50.
            PlayerPrefs.SetInt("9PCar2", 1);     // store that playre earned 2 premium car

        }
        else// If player does't earn enough credit to earn car
        {
            // NotEnoughCredit is only ever switched on in this class. Hiding it again has to
            // happen elsewhere.
            NotEnoughCredit.SetActive(true);    // Dispaly text
        }
    }

    public void Purchase3()
    {
        if (PlayerPrefs.GetInt("P") >= 50)// If palyer Press and credit earn is greater or equal to 50 than plyer can earn priemum car
        {
            PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 50);     // store that certified palyer credit after minus
            PlayerPrefs.SetInt("9PCar3", 1);     // store that playre earned 3 premium car

        }
        else// If player does't earn enough credit to earn car
        {
            NotEnoughCredit.SetActive(true);    // Dispaly text
        }
    }

    public void Purchase4()
    {
        if (PlayerPrefs.GetInt("P") >= 50)// If palyer Press and credit earn is greater or equal to 50 than plyer can earn priemum car
        {
            PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 50);     // store that certified palyer credit after minus
            PlayerPrefs.SetInt("9PCar4", 1);     // store that playre earned 4 premium car

        }
        else// If player does't earn enough credit to earn car
        {
            NotEnoughCredit.SetActive(true);    // Dispaly text
        }
    }

    public void Purchase5()
    {
        if (PlayerPrefs.GetInt("P") >= 50)// If palyer Press and credit earn is greater or equal to 50 than plyer can earn priemum car
        {
            PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 50);     // store that certified palyer credit after minus
            PlayerPrefs.SetInt("9PCar5", 1);     // store that playre earned 5 premium car

        }
        else// If player does't earn enough credit to earn car
        {
            NotEnoughCredit.SetActive(true);    // Dispaly text
        }
    }

    public void Purchase6()
    {
        if (PlayerPrefs.GetInt("P") >= 50)// If palyer Press and credit earn is greater or equal to 50 than plyer can earn priemum car
        {
            PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 50);     // store that certified palyer credit after minus
            PlayerPrefs.SetInt("9PCar6", 1);     // store that playre earned 6 premium car

        }
        else// If player does't earn enough credit to earn car
        {
            NotEnoughCredit.SetActive(true);    // Dispaly text
        }
    }

    public void Purchase7()
    {
        if (PlayerPrefs.GetInt("P") >= 50)// If palyer Press and credit earn is greater or equal to 50 than plyer can earn priemum car
        {
            PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 50);     // store that certified palyer credit after minus
            PlayerPrefs.SetInt("9PCar7", 1);     // store that playre earned 7 premium car

        }
        else// If player does't earn enough credit to earn car
        {
            NotEnoughCredit.SetActive(true);    // Dispaly text
        }
    }

    public void Purchase8()
    {
        if (PlayerPrefs.GetInt("P") >= 50)// If palyer Press and credit earn is greater or equal to 50 than plyer can earn priemum car
        {
            PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 50);     // store that certified palyer credit after minus
            PlayerPrefs.SetInt("9PCar8", 1);     // store that playre earned 8 premium car

        }
        else// If player does't earn enough credit to earn car
        {
            NotEnoughCredit.SetActive(true);    // Dispaly text
        }
    }

    public void Purchase9()
    {
        if (PlayerPrefs.GetInt("P") >= 50)// If palyer Press and credit earn is greater or equal to 50 than plyer can earn priemum car
        {
            PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 50);     // store that certified palyer credit after minus
            PlayerPrefs.SetInt("9PCar9", 1);     // store that playre earned 9 premium car

        }
        else// If player does't earn enough credit to earn car
        {
            NotEnoughCredit.SetActive(true);    // Dispaly text
        }
    }

    public void Purchase10()
    {
        if (PlayerPrefs.GetInt("P") >= 50)// If palyer Press and credit earn is greater or equal to 50 than plyer can earn priemum car
        {
            PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 50);     // store that certified palyer credit after minus
            PlayerPrefs.SetInt("9PCar10", 1);     // store that playre earned 10 premium car

        }
        else// If player does't earn enough credit to earn car
        {
            NotEnoughCredit.SetActive(true);    // Dispaly text
        }
    }

    /// <summary>
    /// Runs every frame and only moves owned colours to the unlocked state, showing U and hiding
    /// Buy and L. An unowned colour is never reset here, so its Buy visibility stays as the last
    /// colour handler left it.
    /// </summary>
    void Update()
    {
        if (PlayerPrefs.GetInt("9PCar2") == 1)
        {
            Buy2.SetActive(false);
            U2.SetActive(true);
            L2.SetActive(false);
        }

        if (PlayerPrefs.GetInt("9PCar3") == 1)
        {
            Buy3.SetActive(false);
            U3.SetActive(true);
            L3.SetActive(false);
        }

        if (PlayerPrefs.GetInt("9PCar4") == 1)
        {
            Buy4.SetActive(false);
            U4.SetActive(true);
            L4.SetActive(false);
        }
        if (PlayerPrefs.GetInt("9PCar5") == 1)
        {
            Buy5.SetActive(false);
            U5.SetActive(true);
            L5.SetActive(false);
        }
        if (PlayerPrefs.GetInt("9PCar6") == 1)
        {
            Buy6.SetActive(false);
            U6.SetActive(true);
            L6.SetActive(false);
        }

        if (PlayerPrefs.GetInt("9PCar7") == 1)
        {
            Buy7.SetActive(false);
            U7.SetActive(true);
            L7.SetActive(false);
        }

        if (PlayerPrefs.GetInt("9PCar8") == 1)
        {
            Buy8.SetActive(false);
            U8.SetActive(true);
            L8.SetActive(false);
        }

        if (PlayerPrefs.GetInt("9PCar9") == 1)
        {
            Buy9.SetActive(false);
            U9.SetActive(true);
            L9.SetActive(false);
        }

        if (PlayerPrefs.GetInt("9PCar10") == 1)
        {
            Buy10.SetActive(false);
            U10.SetActive(true);
            L10.SetActive(false);
        }
    }
}
