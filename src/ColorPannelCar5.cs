/*
 * Runs a color picker and shop for one car body, with everything stored in PlayerPrefs. Each color
 * method turns off Car5BodyColor and turns on Car5BodyDummy on CarBody. It then writes a one-hot
 * set of flags "5DC1" to "5DC10" for the chosen slot and shows only that slot's Buy object. Each
 * Purchase method takes 50 from the stored "P" balance and sets that slot's "5PCar" flag, or shows
 * NotEnoughCredit if the balance is too low. Update polls the "5PCar" flags every frame and
 * switches the matching UI objects, so a purchase only shows on screen at the next Update.
 */
using UnityEngine;
using UnityEngine.UI;

public class ColorPannelCar5 : MonoBehaviour
{
	/// <summary>
	/// Must carry both Car5BodyColor and Car5BodyDummy components, because every color method calls
	/// GetComponent for each and dereferences the result straight away.
	/// </summary>
	public GameObject CarBody;

	/// <summary>
	/// Numbered by color slot: slot n's color method shows Buyn. Slot 1 (White) has no Buy object,
	/// so choosing it hides all nine.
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
	/// Update activates each of these once the matching key "5PCar2" to "5PCar10" equals 1. This
	/// class never deactivates them again.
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
	/// Update deactivates each of these alongside the matching U object. This class never
	/// reactivates them.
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
	/// Activated by any Purchase method when the balance is below 50. This class never hides it
	/// again.
	/// </summary>
	public GameObject NotEnoughCredit;

	/// <summary>
	/// Empty, so the first visible button state comes from the scene setup until the first Update
	/// applies the ownership flags.
	/// </summary>
	void Start ()
	{

	}

	/// <summary>
	/// Every color method writes all ten keys so that exactly one of "5DC1" to "5DC10" is 1
	/// afterwards, whatever was stored before. Leaving out a key could leave two slots flagged.
	/// </summary>
	public void White()
	{
		// The hand-off from Car5BodyColor to Car5BodyDummy happens first, on every color choice,
		// before the new slot is written.
		CarBody.GetComponent<Car5BodyColor>().enabled = false;
		CarBody.GetComponent<Car5BodyDummy>().enabled = true;
		
		PlayerPrefs.SetInt ("5DC1", 1);
		PlayerPrefs.SetInt ("5DC2", 0);
		PlayerPrefs.SetInt ("5DC3", 0);
		PlayerPrefs.SetInt ("5DC4", 0);
		PlayerPrefs.SetInt ("5DC5", 0);
		PlayerPrefs.SetInt ("5DC6", 0);
		PlayerPrefs.SetInt ("5DC7", 0);
		PlayerPrefs.SetInt ("5DC8", 0);
		PlayerPrefs.SetInt ("5DC9", 0);
		PlayerPrefs.SetInt ("5DC10", 0);

		// Slot 1 costs nothing here, so no Buy object is offered.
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

	/// <summary>
	/// Slot 2 sets "5DC2" and shows Buy2 regardless of ownership.
	/// </summary>
	public void Red()
	{
		CarBody.GetComponent<Car5BodyColor>().enabled = false;
		CarBody.GetComponent<Car5BodyDummy>().enabled = true;

		PlayerPrefs.SetInt ("5DC1", 0);
		PlayerPrefs.SetInt ("5DC2", 1);
		PlayerPrefs.SetInt ("5DC3", 0);
		PlayerPrefs.SetInt ("5DC4", 0);
		PlayerPrefs.SetInt ("5DC5", 0);
		PlayerPrefs.SetInt ("5DC6", 0);
		PlayerPrefs.SetInt ("5DC7", 0);
		PlayerPrefs.SetInt ("5DC8", 0);
		PlayerPrefs.SetInt ("5DC9", 0);
		PlayerPrefs.SetInt ("5DC10", 0);

		// If "5PCar2" is already 1, the next Update hides Buy2 again, so an owned color's Buy
		// button does not stay visible.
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

	/// <summary>
	/// Slot 3 follows the same pattern with "5DC3" and Buy3.
	/// </summary>
	public void Orange()
	{
		CarBody.GetComponent<Car5BodyColor>().enabled = false;
		CarBody.GetComponent<Car5BodyDummy>().enabled = true;

		PlayerPrefs.SetInt ("5DC1", 0);
		PlayerPrefs.SetInt ("5DC2", 0);
		PlayerPrefs.SetInt ("5DC3", 1);
		PlayerPrefs.SetInt ("5DC4", 0);
		PlayerPrefs.SetInt ("5DC5", 0);
		PlayerPrefs.SetInt ("5DC6", 0);
		PlayerPrefs.SetInt ("5DC7", 0);
		PlayerPrefs.SetInt ("5DC8", 0);
		PlayerPrefs.SetInt ("5DC9", 0);
		PlayerPrefs.SetInt ("5DC10", 0);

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

	/// <summary>
	/// Slot 4 follows the same pattern with "5DC4" and Buy4.
	/// </summary>
	public void Yellow()
	{
		CarBody.GetComponent<Car5BodyColor>().enabled = false;
		CarBody.GetComponent<Car5BodyDummy>().enabled = true;

		PlayerPrefs.SetInt ("5DC1", 0);
		PlayerPrefs.SetInt ("5DC2", 0);
		PlayerPrefs.SetInt ("5DC3", 0);
		PlayerPrefs.SetInt ("5DC4", 1);
		PlayerPrefs.SetInt ("5DC5", 0);
		PlayerPrefs.SetInt ("5DC6", 0);
		PlayerPrefs.SetInt ("5DC7", 0);
		PlayerPrefs.SetInt ("5DC8", 0);
		PlayerPrefs.SetInt ("5DC9", 0);
		PlayerPrefs.SetInt ("5DC10", 0);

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

	/// <summary>
	/// Slot 5 follows the same pattern with "5DC5" and Buy5.
	/// </summary>
	public void Green()
	{
		CarBody.GetComponent<Car5BodyColor>().enabled = false;
		CarBody.GetComponent<Car5BodyDummy>().enabled = true;

		PlayerPrefs.SetInt ("5DC1", 0);
		PlayerPrefs.SetInt ("5DC2", 0);
		PlayerPrefs.SetInt ("5DC3", 0);
		PlayerPrefs.SetInt ("5DC4", 0);
		PlayerPrefs.SetInt ("5DC5", 1);
		PlayerPrefs.SetInt ("5DC6", 0);
		PlayerPrefs.SetInt ("5DC7", 0);
		PlayerPrefs.SetInt ("5DC8", 0);
		PlayerPrefs.SetInt ("5DC9", 0);
		PlayerPrefs.SetInt ("5DC10", 0);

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

	/// <summary>
	/// Slot 6 follows the same pattern with "5DC6" and Buy6.
	/// </summary>
	public void LightGreen()
	{
		CarBody.GetComponent<Car5BodyColor>().enabled = false;
		CarBody.GetComponent<Car5BodyDummy>().enabled = true;

		PlayerPrefs.SetInt ("5DC1", 0);
		PlayerPrefs.SetInt ("5DC2", 0);
		PlayerPrefs.SetInt ("5DC3", 0);
		PlayerPrefs.SetInt ("5DC4", 0);
		PlayerPrefs.SetInt ("5DC5", 0);
		PlayerPrefs.SetInt ("5DC6", 1);
		PlayerPrefs.SetInt ("5DC7", 0);
		PlayerPrefs.SetInt ("5DC8", 0);
		PlayerPrefs.SetInt ("5DC9", 0);
		PlayerPrefs.SetInt ("5DC10", 0);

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

	/// <summary>
	/// Slot 7 follows the same pattern with "5DC7" and Buy7.
	/// </summary>
	public void LightBlue()
	{
		CarBody.GetComponent<Car5BodyColor>().enabled = false;
		CarBody.GetComponent<Car5BodyDummy>().enabled = true;

		PlayerPrefs.SetInt ("5DC1", 0);
		PlayerPrefs.SetInt ("5DC2", 0);
		PlayerPrefs.SetInt ("5DC3", 0);
		PlayerPrefs.SetInt ("5DC4", 0);
		PlayerPrefs.SetInt ("5DC5", 0);
		PlayerPrefs.SetInt ("5DC6", 0);
		PlayerPrefs.SetInt ("5DC7", 1);
		PlayerPrefs.SetInt ("5DC8", 0);
		PlayerPrefs.SetInt ("5DC9", 0);
		PlayerPrefs.SetInt ("5DC10", 0);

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

	/// <summary>
	/// Slot 8 follows the same pattern with "5DC8" and Buy8.
	/// </summary>
	public void Blue()
	{
		CarBody.GetComponent<Car5BodyColor>().enabled = false;
		CarBody.GetComponent<Car5BodyDummy>().enabled = true;

		PlayerPrefs.SetInt ("5DC1", 0);
		PlayerPrefs.SetInt ("5DC2", 0);
		PlayerPrefs.SetInt ("5DC3", 0);
		PlayerPrefs.SetInt ("5DC4", 0);
		PlayerPrefs.SetInt ("5DC5", 0);
		PlayerPrefs.SetInt ("5DC6", 0);
		PlayerPrefs.SetInt ("5DC7", 0);
		PlayerPrefs.SetInt ("5DC8", 1);
		PlayerPrefs.SetInt ("5DC9", 0);
		PlayerPrefs.SetInt ("5DC10", 0);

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

	/// <summary>
	/// Slot 9 follows the same pattern with "5DC9" and Buy9.
	/// </summary>
	public void Grey()
	{
		CarBody.GetComponent<Car5BodyColor>().enabled = false;
		CarBody.GetComponent<Car5BodyDummy>().enabled = true;

		PlayerPrefs.SetInt ("5DC1", 0);
		PlayerPrefs.SetInt ("5DC2", 0);
		PlayerPrefs.SetInt ("5DC3", 0);
		PlayerPrefs.SetInt ("5DC4", 0);
		PlayerPrefs.SetInt ("5DC5", 0);
		PlayerPrefs.SetInt ("5DC6", 0);
		PlayerPrefs.SetInt ("5DC7", 0);
		PlayerPrefs.SetInt ("5DC8", 0);
		PlayerPrefs.SetInt ("5DC9", 1);
		PlayerPrefs.SetInt ("5DC10", 0);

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
	/// Slot 10 follows the same pattern with "5DC10" and Buy10.
	/// </summary>
	public void Pink()
	{
		CarBody.GetComponent<Car5BodyColor>().enabled = false;
		CarBody.GetComponent<Car5BodyDummy>().enabled = true;

		PlayerPrefs.SetInt ("5DC1", 0);
		PlayerPrefs.SetInt ("5DC2", 0);
		PlayerPrefs.SetInt ("5DC3", 0);
		PlayerPrefs.SetInt ("5DC4", 0);
		PlayerPrefs.SetInt ("5DC5", 0);
		PlayerPrefs.SetInt ("5DC6", 0);
		PlayerPrefs.SetInt ("5DC7", 0);
		PlayerPrefs.SetInt ("5DC8", 0);
		PlayerPrefs.SetInt ("5DC9", 0);
		PlayerPrefs.SetInt ("5DC10", 1);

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
	/// The price is a fixed 50. For example, P = 120 becomes 70 and "5PCar2" becomes 1, while P =
	/// 49 stays 49 and NotEnoughCredit appears.
	/// </summary>
	public void Purchase2()
	{
		// PlayerPrefs.GetInt returns 0 for a missing key, so a profile with no "P" stored always
		// takes the else branch.
		if(PlayerPrefs.GetInt ("P") >= 50)
		{
			// Because of the check above, the new balance is never below 0. Exactly 50 leaves 0.
			PlayerPrefs.SetInt ("P", PlayerPrefs.GetInt ("P") - 50);
			// Only sets the flag. The Buy2, U2 and L2 objects change at the next Update.
			PlayerPrefs.SetInt ("5PCar2", 1);
		}

		else
		{
			NotEnoughCredit.SetActive (true);
		}
	}

	/// <summary>
	/// Same rule as Purchase2 for slot 3 and key "5PCar3".
	/// </summary>
	public void Purchase3()
	{
		if(PlayerPrefs.GetInt ("P") >= 50)
		{
			PlayerPrefs.SetInt ("P", PlayerPrefs.GetInt ("P") - 50);
			PlayerPrefs.SetInt ("5PCar3", 1);
		}
		
		else
		{
			NotEnoughCredit.SetActive (true);
		}
	}

	/// <summary>
	/// Same rule for slot 4 and key "5PCar4".
	/// </summary>
	public void Purchase4()
	{
		if(PlayerPrefs.GetInt ("P") >= 50)
		{
			PlayerPrefs.SetInt ("P", PlayerPrefs.GetInt ("P") - 50);
			PlayerPrefs.SetInt ("5PCar4", 1);
		}
		
		else
		{
			NotEnoughCredit.SetActive (true);
		}
	}

	/// <summary>
	/// Same rule for slot 5 and key "5PCar5".
	/// </summary>
	public void Purchase5()
	{
		if(PlayerPrefs.GetInt ("P") >= 50)
		{
			PlayerPrefs.SetInt ("P", PlayerPrefs.GetInt ("P") - 50);
			PlayerPrefs.SetInt ("5PCar5", 1);
		}
		
		else
		{
			NotEnoughCredit.SetActive (true);
		}
	}

	/// <summary>
	/// Same rule for slot 6 and key "5PCar6".
	/// </summary>
	public void Purchase6()
	{
		if(PlayerPrefs.GetInt ("P") >= 50)
		{
			PlayerPrefs.SetInt ("P", PlayerPrefs.GetInt ("P") - 50);
			PlayerPrefs.SetInt ("5PCar6", 1);
		}
		
		else
		{
			NotEnoughCredit.SetActive (true);
		}
	}

	/// <summary>
	/// Same rule for slot 7 and key "5PCar7".
	/// </summary>
	public void Purchase7()
	{
		if(PlayerPrefs.GetInt ("P") >= 50)
		{
			PlayerPrefs.SetInt ("P", PlayerPrefs.GetInt ("P") - 50);
			PlayerPrefs.SetInt ("5PCar7", 1);
		}
		
		else
		{
			NotEnoughCredit.SetActive (true);
		}
	}

	/// <summary>
	/// Same rule for slot 8 and key "5PCar8".
	/// </summary>
	public void Purchase8()
	{
		if(PlayerPrefs.GetInt ("P") >= 50)
		{
			PlayerPrefs.SetInt ("P", PlayerPrefs.GetInt ("P") - 50);
			PlayerPrefs.SetInt ("5PCar8", 1);
		}
		
		else
		{
			NotEnoughCredit.SetActive (true);
		}
	}

	/// <summary>
	/// Same rule for slot 9 and key "5PCar9".
	/// </summary>
	public void Purchase9()
	{
		if(PlayerPrefs.GetInt ("P") >= 50)
		{
			PlayerPrefs.SetInt ("P", PlayerPrefs.GetInt ("P") - 50);
			PlayerPrefs.SetInt ("5PCar9", 1);
		}
		
		else
		{
			NotEnoughCredit.SetActive (true);
		}
	}

	/// <summary>
	/// Same rule for slot 10 and key "5PCar10".
	/// </summary>
	public void Purchase10()
	{
		if(PlayerPrefs.GetInt ("P") >= 50)
		{
			PlayerPrefs.SetInt ("P", PlayerPrefs.GetInt ("P") - 50);
			PlayerPrefs.SetInt ("5PCar10", 1);
		}
		
		else
		{
			NotEnoughCredit.SetActive (true);
		}
	}


	/// <summary>
	/// Polls PlayerPrefs every frame. A flag of 1 forces that slot's objects into the owned state
	/// each frame. Any other value, including a missing key read as 0, leaves them as they are.
	/// </summary>
	void Update ()
	{
		// Runs each frame while the flag is 1, so it also hides Buy2 again after Red reactivates
		// it.
		if(PlayerPrefs.GetInt ("5PCar2") == 1)
		{
			Buy2.SetActive (false);
			U2.SetActive (true);
			L2.SetActive (false);
		}

		// Slot 3 gets the same treatment once "5PCar3" is 1.
		if(PlayerPrefs.GetInt ("5PCar3") == 1)
		{
			Buy3.SetActive (false);
			U3.SetActive (true);
			L3.SetActive (false);
		}

		// Slot 4 gets the same treatment once "5PCar4" is 1.
		if(PlayerPrefs.GetInt ("5PCar4") == 1)
		{
			Buy4.SetActive (false);
			U4.SetActive (true);
			L4.SetActive (false);
		}

		// Slot 5 gets the same treatment once "5PCar5" is 1.
		if(PlayerPrefs.GetInt ("5PCar5") == 1)
		{
			Buy5.SetActive (false);
			U5.SetActive (true);
			L5.SetActive (false);
		}

		// Slot 6 gets the same treatment once "5PCar6" is 1.
		if(PlayerPrefs.GetInt ("5PCar6") == 1)
		{
			Buy6.SetActive (false);
			U6.SetActive (true);
			L6.SetActive (false);
		}

		// Slot 7 gets the same treatment once "5PCar7" is 1.
		if(PlayerPrefs.GetInt ("5PCar7") == 1)
		{
			Buy7.SetActive (false);
			U7.SetActive (true);
			L7.SetActive (false);
		}

		// Slot 8 gets the same treatment once "5PCar8" is 1.
		if(PlayerPrefs.GetInt ("5PCar8") == 1)
		{
			Buy8.SetActive (false);
			U8.SetActive (true);
			L8.SetActive (false);
		}

		// Slot 9 gets the same treatment once "5PCar9" is 1.
		if(PlayerPrefs.GetInt ("5PCar9") == 1)
		{
			Buy9.SetActive (false);
			U9.SetActive (true);
			L9.SetActive (false);
		}

		// Slot 10 gets the same treatment once "5PCar10" is 1. Slot 1 has no ownership key or
		// objects here.
		if(PlayerPrefs.GetInt ("5PCar10") == 1)
		{
			Buy10.SetActive (false);
			U10.SetActive (true);
			L10.SetActive (false);
		}


	}

}
