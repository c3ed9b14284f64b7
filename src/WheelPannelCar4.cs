/*
 * Runs a panel for one car that selects and buys wheels, keeping all of its state in PlayerPrefs.
 * Each W method picks a wheel. It switches which of two components on the car body is enabled,
 * writes keys 4DW1 to 4DW10 so that exactly one of them is 1, and shows only that wheel's Buy
 * object. Each Purchase method either spends 50 from the shared "P" balance and marks a wheel as
 * owned under a 4PWCar key, or shows the not-enough-credit object. Update polls those owned flags
 * every frame and shows owned wheels as unlocked, so the methods never call each other.
 */
using UnityEngine;

public class WheelPannelCar4 : MonoBehaviour {

	/// <summary>
	/// Must carry both Car4WBodyColor and Car4WBodyDummy. GetComponent returns null when one is
	/// missing, and setting enabled on it then throws a NullReferenceException in every W method.
	/// </summary>
	public GameObject CarBody;

	/// <summary>
	/// Indexed 2 to 10 only. Every reference in these rows must be assigned in the Inspector,
	/// because every method calls SetActive on them without a null check.
	/// </summary>
	public GameObject Buy2, Buy3, Buy4, Buy5, Buy6, Buy7, Buy8, Buy9, Buy10;
	/// <summary>
	/// Only ever switched on, by Update, once the matching 4PWCar key reads 1. Nothing here
	/// switches them off again.
	/// </summary>
	public GameObject U2, U3, U4, U5, U6, U7, U8, U9, U10;
	/// <summary>
	/// Only ever switched off, by Update, and only for owned wheels.
	/// </summary>
	public GameObject L2, L3, L4, L5, L6, L7, L8, L9, L10;
	/// <summary>
	/// Activated by any Purchase call that finds less than 50 in "P". No method here deactivates
	/// it.
	/// </summary>
	public GameObject NotEnoughCredit;

    void Start(){

    }

    /// <summary>
    /// Selects wheel 1. The ten W methods differ only in which 4DW key gets 1 and which Buy object
    /// is shown, so a change to the shared steps must be repeated in all ten.
    /// </summary>
    public void W1()
	{
		// Whichever wheel is picked, every selection leaves Car4WBodyColor off and Car4WBodyDummy
		// on.
		CarBody.GetComponent<Car4WBodyColor> ().enabled = false;
		CarBody.GetComponent<Car4WBodyDummy> ().enabled = true;

		// All ten keys are written, not just the chosen one, so the previous selection is cleared.
		// Afterwards exactly one of 4DW1 to 4DW10 holds 1.
		PlayerPrefs.SetInt ("4DW1", 1);
		PlayerPrefs.SetInt ("4DW2", 0);
		PlayerPrefs.SetInt ("4DW3", 0);
		PlayerPrefs.SetInt ("4DW4", 0);
		PlayerPrefs.SetInt ("4DW5", 0);
		PlayerPrefs.SetInt ("4DW6", 0);
		PlayerPrefs.SetInt ("4DW7", 0);
		PlayerPrefs.SetInt ("4DW8", 0);
		PlayerPrefs.SetInt ("4DW9", 0);
		PlayerPrefs.SetInt ("4DW10", 0);

		// Wheel 1 has no Buy object, so every Buy object is hidden here.
		Buy2.SetActive (false);
		Buy3.SetActive (false);
		Buy4.SetActive (false);
		Buy5.SetActive (false);
		Buy6.SetActive (false);
		Buy7.SetActive (false);
		Buy8.SetActive (false);
		Buy9.SetActive (false);
		Buy10.SetActive (false);
	}


	public void W2()
	{
		CarBody.GetComponent<Car4WBodyColor> ().enabled = false;
		CarBody.GetComponent<Car4WBodyDummy> ().enabled = true;

		PlayerPrefs.SetInt ("4DW1", 0);
		PlayerPrefs.SetInt ("4DW2", 1);
		PlayerPrefs.SetInt ("4DW3", 0);
		PlayerPrefs.SetInt ("4DW4", 0);
		PlayerPrefs.SetInt ("4DW5", 0);
		PlayerPrefs.SetInt ("4DW6", 0);
		PlayerPrefs.SetInt ("4DW7", 0);
		PlayerPrefs.SetInt ("4DW8", 0);
		PlayerPrefs.SetInt ("4DW9", 0);
		PlayerPrefs.SetInt ("4DW10", 0);

		// Shows wheel 2's Buy object even when that wheel is already owned. Update hides it again
		// once 4PWCar2 is 1, so a Buy object stays visible only for an unowned wheel.
		Buy2.SetActive (true);
		Buy3.SetActive (false);
		Buy4.SetActive (false);
		Buy5.SetActive (false);
		Buy6.SetActive (false);
		Buy7.SetActive (false);
		Buy8.SetActive (false);
		Buy9.SetActive (false);
		Buy10.SetActive (false);
	}

	public void W3()
	{
		CarBody.GetComponent<Car4WBodyColor> ().enabled = false;
		CarBody.GetComponent<Car4WBodyDummy> ().enabled = true;

		PlayerPrefs.SetInt ("4DW1", 0);
		PlayerPrefs.SetInt ("4DW2", 0);
		PlayerPrefs.SetInt ("4DW3", 1);
		PlayerPrefs.SetInt ("4DW4", 0);
		PlayerPrefs.SetInt ("4DW5", 0);
		PlayerPrefs.SetInt ("4DW6", 0);
		PlayerPrefs.SetInt ("4DW7", 0);
		PlayerPrefs.SetInt ("4DW8", 0);
		PlayerPrefs.SetInt ("4DW9", 0);
		PlayerPrefs.SetInt ("4DW10", 0);

		Buy2.SetActive (false);
		Buy3.SetActive (true);
		Buy4.SetActive (false);
		Buy5.SetActive (false);
		Buy6.SetActive (false);
		Buy7.SetActive (false);
		Buy8.SetActive (false);
		Buy9.SetActive (false);
		Buy10.SetActive (false);
	}

	public void W4()
	{
		CarBody.GetComponent<Car4WBodyColor> ().enabled = false;
		CarBody.GetComponent<Car4WBodyDummy> ().enabled = true;

		PlayerPrefs.SetInt ("4DW1", 0);
		PlayerPrefs.SetInt ("4DW2", 0);
		PlayerPrefs.SetInt ("4DW3", 0);
		PlayerPrefs.SetInt ("4DW4", 1);
		PlayerPrefs.SetInt ("4DW5", 0);
		PlayerPrefs.SetInt ("4DW6", 0);
		PlayerPrefs.SetInt ("4DW7", 0);
		PlayerPrefs.SetInt ("4DW8", 0);
		PlayerPrefs.SetInt ("4DW9", 0);
		PlayerPrefs.SetInt ("4DW10", 0);

		Buy2.SetActive (false);
		Buy3.SetActive (false);
		Buy4.SetActive (true);
		Buy5.SetActive (false);
		Buy6.SetActive (false);
		Buy7.SetActive (false);
		Buy8.SetActive (false);
		Buy9.SetActive (false);
		Buy10.SetActive (false);
	}

	public void W5()
	{
		CarBody.GetComponent<Car4WBodyColor> ().enabled = false;
		CarBody.GetComponent<Car4WBodyDummy> ().enabled = true;

		PlayerPrefs.SetInt ("4DW1", 0);
		PlayerPrefs.SetInt ("4DW2", 0);
		PlayerPrefs.SetInt ("4DW3", 0);
		PlayerPrefs.SetInt ("4DW4", 0);
		PlayerPrefs.SetInt ("4DW5", 1);
		PlayerPrefs.SetInt ("4DW6", 0);
		PlayerPrefs.SetInt ("4DW7", 0);
		PlayerPrefs.SetInt ("4DW8", 0);
		PlayerPrefs.SetInt ("4DW9", 0);
		PlayerPrefs.SetInt ("4DW10", 0);

		Buy2.SetActive (false);
		Buy3.SetActive (false);
		Buy4.SetActive (false);
		Buy5.SetActive (true);
		Buy6.SetActive (false);
		Buy7.SetActive (false);
		Buy8.SetActive (false);
		Buy9.SetActive (false);
		Buy10.SetActive (false);
	}

	public void W6()
	{
		CarBody.GetComponent<Car4WBodyColor> ().enabled = false;
		CarBody.GetComponent<Car4WBodyDummy> ().enabled = true;

		PlayerPrefs.SetInt ("4DW1", 0);
		PlayerPrefs.SetInt ("4DW2", 0);
		PlayerPrefs.SetInt ("4DW3", 0);
		PlayerPrefs.SetInt ("4DW4", 0);
		PlayerPrefs.SetInt ("4DW5", 0);
		PlayerPrefs.SetInt ("4DW6", 1);
		PlayerPrefs.SetInt ("4DW7", 0);
		PlayerPrefs.SetInt ("4DW8", 0);
		PlayerPrefs.SetInt ("4DW9", 0);
		PlayerPrefs.SetInt ("4DW10", 0);

		Buy2.SetActive (false);
		Buy3.SetActive (false);
		Buy4.SetActive (false);
		Buy5.SetActive (false);
		Buy6.SetActive (true);
		Buy7.SetActive (false);
		Buy8.SetActive (false);
		Buy9.SetActive (false);
		Buy10.SetActive (false);
	}

	public void W7()
	{
		CarBody.GetComponent<Car4WBodyColor> ().enabled = false;
		CarBody.GetComponent<Car4WBodyDummy> ().enabled = true;

		PlayerPrefs.SetInt ("4DW1", 0);
		PlayerPrefs.SetInt ("4DW2", 0);
		PlayerPrefs.SetInt ("4DW3", 0);
		PlayerPrefs.SetInt ("4DW4", 0);
		PlayerPrefs.SetInt ("4DW5", 0);
		PlayerPrefs.SetInt ("4DW6", 0);
		PlayerPrefs.SetInt ("4DW7", 1);
		PlayerPrefs.SetInt ("4DW8", 0);
		PlayerPrefs.SetInt ("4DW9", 0);
		PlayerPrefs.SetInt ("4DW10", 0);

		Buy2.SetActive (false);
		Buy3.SetActive (false);
		Buy4.SetActive (false);
		Buy5.SetActive (false);
		Buy6.SetActive (false);
		Buy7.SetActive (true);
		Buy8.SetActive (false);
		Buy9.SetActive (false);
		Buy10.SetActive (false);
	}

	public void W8()
	{
		CarBody.GetComponent<Car4WBodyColor> ().enabled = false;
		CarBody.GetComponent<Car4WBodyDummy> ().enabled = true;

		PlayerPrefs.SetInt ("4DW1", 0);
		PlayerPrefs.SetInt ("4DW2", 0);
		PlayerPrefs.SetInt ("4DW3", 0);
		PlayerPrefs.SetInt ("4DW4", 0);
		PlayerPrefs.SetInt ("4DW5", 0);
		PlayerPrefs.SetInt ("4DW6", 0);
		PlayerPrefs.SetInt ("4DW7", 0);
		PlayerPrefs.SetInt ("4DW8", 1);
		PlayerPrefs.SetInt ("4DW9", 0);
		PlayerPrefs.SetInt ("4DW10", 0);

		Buy2.SetActive (false);
		Buy3.SetActive (false);
		Buy4.SetActive (false);
		Buy5.SetActive (false);
		Buy6.SetActive (false);
		Buy7.SetActive (false);
		Buy8.SetActive (true);
		Buy9.SetActive (false);
		Buy10.SetActive (false);
	}

	public void W9()
	{
		CarBody.GetComponent<Car4WBodyColor> ().enabled = false;
		CarBody.GetComponent<Car4WBodyDummy> ().enabled = true;

		PlayerPrefs.SetInt ("4DW1", 0);
		PlayerPrefs.SetInt ("4DW2", 0);
		PlayerPrefs.SetInt ("4DW3", 0);
		PlayerPrefs.SetInt ("4DW4", 0);
		PlayerPrefs.SetInt ("4DW5", 0);
		PlayerPrefs.SetInt ("4DW6", 0);
		PlayerPrefs.SetInt ("4DW7", 0);
		PlayerPrefs.SetInt ("4DW8", 0);
		PlayerPrefs.SetInt ("4DW9", 1);
		PlayerPrefs.SetInt ("4DW10", 0);

		Buy2.SetActive (false);
		Buy3.SetActive (false);
		Buy4.SetActive (false);
		Buy5.SetActive (false);
		Buy6.SetActive (false);
		Buy7.SetActive (false);
		Buy8.SetActive (false);
		Buy9.SetActive (true);
		Buy10.SetActive (false);
	}

	/// <summary>
	/// Wheel 10 is the highest index. An eleventh wheel would need a new key in every W method, new
	/// Buy, U and L fields, and a new check in Update.
	/// </summary>
	public void W10()
	{
		CarBody.GetComponent<Car4WBodyColor> ().enabled = false;
		CarBody.GetComponent<Car4WBodyDummy> ().enabled = true;

		PlayerPrefs.SetInt ("4DW1", 0);
		PlayerPrefs.SetInt ("4DW2", 0);
		PlayerPrefs.SetInt ("4DW3", 0);
		PlayerPrefs.SetInt ("4DW4", 0);
		PlayerPrefs.SetInt ("4DW5", 0);
		PlayerPrefs.SetInt ("4DW6", 0);
		PlayerPrefs.SetInt ("4DW7", 0);
		PlayerPrefs.SetInt ("4DW8", 0);
		PlayerPrefs.SetInt ("4DW9", 0);
		PlayerPrefs.SetInt ("4DW10", 1);

		Buy2.SetActive (false);
		Buy3.SetActive (false);
		Buy4.SetActive (false);
		Buy5.SetActive (false);
		Buy6.SetActive (false);
		Buy7.SetActive (false);
		Buy8.SetActive (false);
		Buy9.SetActive (false);
		Buy10.SetActive (true);
	}

	/// <summary>
	/// Buys wheel 2. Purchase2 to Purchase10 share one price of 50 and differ only in the 4PWCar
	/// key they set.
	/// </summary>
	public void Purchase2(){
        
        // GetInt returns 0 for a missing key, so with no "P" saved this always takes the else
        // branch. For example, P = 50 passes and leaves 0, while P = 49 fails.
        if (PlayerPrefs.GetInt("P") >= 50)
		{

			// Example: with P = 70, Purchase2 writes 20 and sets 4PWCar2 to 1. A later call made
			// while P is 20 shows NotEnoughCredit instead.
			PlayerPrefs.SetInt ("P", PlayerPrefs.GetInt ("P") - 50);
			// Only the owned flag is written here. The Buy, U and L objects change when Update
			// next reads this key.
			PlayerPrefs.SetInt ("4PWCar2", 1);
		}
		else
		{
			// Nothing is deducted or saved on this path.
			NotEnoughCredit.SetActive (true);
		}
	}

	public void Purchase3(){
		if (PlayerPrefs.GetInt("P") >= 50)
		{

				PlayerPrefs.SetInt ("P", PlayerPrefs.GetInt ("P") - 50);
				PlayerPrefs.SetInt ("4PWCar3", 1);

		}
		else
		{
			NotEnoughCredit.SetActive (true);
		}
	}

	public void Purchase4(){
		if (PlayerPrefs.GetInt("P") >= 50)
		{

			PlayerPrefs.SetInt ("P", PlayerPrefs.GetInt ("P") - 50);
			PlayerPrefs.SetInt ("4PWCar4", 1);

		}
		else
		{
			NotEnoughCredit.SetActive (true);
		}
	}

	public void Purchase5(){
		if (PlayerPrefs.GetInt("P") >= 50)
		{

			PlayerPrefs.SetInt ("P", PlayerPrefs.GetInt ("P") - 50);
			PlayerPrefs.SetInt ("4PWCar5", 1);

		}
		else
		{
			NotEnoughCredit.SetActive (true);
		}
	}

	public void Purchase6(){
		if (PlayerPrefs.GetInt("P") >= 50)
		{

			PlayerPrefs.SetInt ("P", PlayerPrefs.GetInt ("P") - 50);
			PlayerPrefs.SetInt ("4PWCar6", 1);

		}
		else
		{
			NotEnoughCredit.SetActive (true);
		}
	}

	public void Purchase7(){
		if (PlayerPrefs.GetInt("P") >= 50)
		{

				PlayerPrefs.SetInt ("P", PlayerPrefs.GetInt ("P") - 50);
				PlayerPrefs.SetInt ("4PWCar7", 1);

		}
		else
		{
			NotEnoughCredit.SetActive (true);
		}
	}

	public void Purchase8(){
		if (PlayerPrefs.GetInt("P") >= 50)
		{

			PlayerPrefs.SetInt ("P", PlayerPrefs.GetInt ("P") - 50);
			PlayerPrefs.SetInt ("4PWCar8", 1);

		}
		else
		{
			NotEnoughCredit.SetActive (true);
		}
	}

	public void Purchase9(){
		if (PlayerPrefs.GetInt("P") >= 50)
		{

			PlayerPrefs.SetInt ("P", PlayerPrefs.GetInt ("P") - 50);
			PlayerPrefs.SetInt ("4PWCar9", 1);

		}
		else
		{
			NotEnoughCredit.SetActive (true);
		}
	}

	/// <summary>
	/// The last of the nine purchase methods. The price 50 appears twice in each one, once in the
	/// check and once in the subtraction, so changing it means editing both places in every method.
	/// </summary>
	public void Purchase10(){
		if (PlayerPrefs.GetInt("P") >= 50)
		{

			PlayerPrefs.SetInt ("P", PlayerPrefs.GetInt ("P") - 50);
			PlayerPrefs.SetInt ("4PWCar10", 1);

		}
		else
		{
			NotEnoughCredit.SetActive (true);
		}
	}

    /// <summary>
    /// Runs every frame and reads nine PlayerPrefs keys. It is the only place where ownership
    /// becomes visible, so any write of 1 to a 4PWCar key shows up here, whoever makes it.
    /// </summary>
    void Update()
    {
        // Only the exact value 1 counts as owned. A 0, a missing key or any other number leaves
        // all three objects as they are.
        if (PlayerPrefs.GetInt("4PWCar2") == 1)
        {
            Buy2.SetActive(false);
            U2.SetActive(true);
            L2.SetActive(false);
           
        }
        if (PlayerPrefs.GetInt("4PWCar3") == 1)
        {
            Buy3.SetActive(false);
            U3.SetActive(true);
            L3.SetActive(false);
        }
        if (PlayerPrefs.GetInt("4PWCar4") == 1)
        {
            Buy4.SetActive(false);
              U4.SetActive(true);
            L4.SetActive(false);
        }
        if (PlayerPrefs.GetInt("4PWCar5") == 1)
        {
            Buy5.SetActive(false);
               U5.SetActive(true);
            L5.SetActive(false);
        }
        if (PlayerPrefs.GetInt("4PWCar6") == 1)
        {
            Buy6.SetActive(false);
                U6.SetActive(true);
            L6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("4PWCar7") == 1)
        {
            Buy7.SetActive(false);
                U7.SetActive(true);
            L7.SetActive(false);
        }
        if (PlayerPrefs.GetInt("4PWCar8") == 1)
        {
            Buy8.SetActive(false);
                U8.SetActive(true);
            L8.SetActive(false);
        }
        if (PlayerPrefs.GetInt("4PWCar9") == 1)
        {
            Buy9.SetActive(false);
                U9.SetActive(true);
            L9.SetActive(false);
        }
        // The last index checked. Wheel 1 has no owned flag and is never touched here.
        if (PlayerPrefs.GetInt("4PWCar10") == 1)
        {
            Buy10.SetActive(false);
                U10.SetActive(true);
            L10.SetActive(false);
        }
    }




}
