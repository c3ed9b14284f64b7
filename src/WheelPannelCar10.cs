/*
 * Runs a wheel selection and purchase panel for one car, with UI buttons calling the public
 * methods. Selecting a wheel stores the choice as ten PlayerPrefs flags, with exactly one of them
 * set to 1. It also disables the car body's Car10WBodyColor component in favour of Car10WBodyDummy
 * and reveals the Buy button for that wheel only. Buying spends 50 from the shared "P" balance and
 * records an ownership flag. Update reads those flags every frame and switches the matching Buy, U
 * and L objects, so PlayerPrefs is the only state linking selecting, buying and display. Wheel 1
 * has no price, Buy button or ownership flag.
 */
using UnityEngine;
using UnityEngine.UI;
using GoogleMobileAds;
using GoogleMobileAds.Api;
using UnityEngine.Advertisements;

public class WheelPannelCar10: MonoBehaviour {

	/// <summary>
	/// Object whose Car10WBodyColor and Car10WBodyDummy components every W method toggles, so it
	/// must carry both or GetComponent returns null and the call throws.
	/// </summary>
	public GameObject CarBody;

	/// <summary>
	/// Buy buttons for wheels 2 to 10, indexed by the number in the name; wheel 1 has none because
	/// it is never sold.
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
	/// Objects Update switches on once the wheel with the same number is owned; nothing in this
	/// class turns them off again.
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
	/// Objects Update switches off once the wheel with the same number is owned; nothing in this
	/// class turns them back on.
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
	/// Shown by any Purchase method when the balance is under 50; no method here hides it, so
	/// closing it is left to other UI.
	/// </summary>
	public GameObject NotEnoughCredit;

	// Use this for initialization
	void Start () {

	}



	//WHEEL
	public void W1(){
		// Every W method makes this same swap before saving its choice, so picking any wheel
		// leaves the Color component off and the Dummy one on.
		CarBody.GetComponent<Car10WBodyColor> ().enabled = false;
		CarBody.GetComponent<Car10WBodyDummy> ().enabled = true;

		// The selection is one-hot: all ten keys are written on every call, so a stale 1 from an
		// earlier pick is always cleared.
		PlayerPrefs.SetInt ("10DW1", 1);

		PlayerPrefs.SetInt ("10DW2", 0);
		PlayerPrefs.SetInt ("10DW3", 0);
		PlayerPrefs.SetInt ("10DW4", 0);
		PlayerPrefs.SetInt ("10DW5", 0);
		PlayerPrefs.SetInt ("10DW6", 0);
		PlayerPrefs.SetInt ("10DW7", 0);
		PlayerPrefs.SetInt ("10DW8", 0);
		PlayerPrefs.SetInt ("10DW9", 0);
		PlayerPrefs.SetInt ("10DW10", 0);

		// Wheel 1 is free, so selecting it hides every Buy button.
		Buy2.SetActive (false);
		Buy3.SetActive (false);
		Buy4.SetActive (false);
		Buy5.SetActive (false);
		Buy6.SetActive (false);
		Buy7.SetActive (false);
		Buy8.SetActive (false);
		Buy9.SetActive (false);
		Buy10.SetActive(false);

	}

	/// <summary>
	/// Selecting wheel 2 shows only its Buy button, even if it is already owned; while "10PWCar2"
	/// is 1, Update hides that button again each frame, so in effect it shows only for wheels not
	/// yet bought. W3 to W10 follow the same pattern with their own numbers.
	/// </summary>
	public void W2(){
		CarBody.GetComponent<Car10WBodyColor> ().enabled = false;
		CarBody.GetComponent<Car10WBodyDummy> ().enabled = true;

		PlayerPrefs.SetInt ("10DW1", 0);
		PlayerPrefs.SetInt ("10DW2", 1);
		PlayerPrefs.SetInt ("10DW3", 0);
		PlayerPrefs.SetInt ("10DW4", 0);
		PlayerPrefs.SetInt ("10DW5", 0);
		PlayerPrefs.SetInt ("10DW6", 0);
		PlayerPrefs.SetInt ("10DW7", 0);
		PlayerPrefs.SetInt ("10DW8", 0);
		PlayerPrefs.SetInt ("10DW9", 0);
		PlayerPrefs.SetInt ("10DW10", 0);


		// Hiding the other eight Buy buttons keeps at most one visible, matching the one-hot
		// selection keys written above.
		Buy2.SetActive (true);
		Buy3.SetActive (false);
		Buy4.SetActive (false);
		Buy5.SetActive (false);
		Buy6.SetActive (false);
		Buy7.SetActive (false);
		Buy8.SetActive (false);
		Buy9.SetActive (false);
		Buy10.SetActive(false);

	}

	public void W3(){
		CarBody.GetComponent<Car10WBodyColor> ().enabled = false;
		CarBody.GetComponent<Car10WBodyDummy> ().enabled = true;

		PlayerPrefs.SetInt ("10DW1", 0);
		PlayerPrefs.SetInt ("10DW2", 0);
		PlayerPrefs.SetInt ("10DW3", 1);
		PlayerPrefs.SetInt ("10DW4", 0);
		PlayerPrefs.SetInt ("10DW5", 0);
		PlayerPrefs.SetInt ("10DW6", 0);
		PlayerPrefs.SetInt ("10DW7", 0);
		PlayerPrefs.SetInt ("10DW8", 0);
		PlayerPrefs.SetInt ("10DW9", 0);
		PlayerPrefs.SetInt ("10DW10", 0);


		Buy2.SetActive (false);
		Buy3.SetActive (true);
		Buy4.SetActive (false);
		Buy5.SetActive (false);
		Buy6.SetActive (false);
		Buy7.SetActive (false);
		Buy8.SetActive (false);
		Buy9.SetActive (false);
		Buy10.SetActive(false);

	}


	public void W4(){
		CarBody.GetComponent<Car10WBodyColor> ().enabled = false;
		CarBody.GetComponent<Car10WBodyDummy> ().enabled = true;

		PlayerPrefs.SetInt ("10DW1", 0);
		PlayerPrefs.SetInt ("10DW2", 0);
		PlayerPrefs.SetInt ("10DW3", 0);
		PlayerPrefs.SetInt ("10DW4", 1);
		PlayerPrefs.SetInt ("10DW5", 0);
		PlayerPrefs.SetInt ("10DW6", 0);
		PlayerPrefs.SetInt ("10DW7", 0);
		PlayerPrefs.SetInt ("10DW8", 0);
		PlayerPrefs.SetInt ("10DW9", 0);
		PlayerPrefs.SetInt ("10DW10", 0);


		Buy2.SetActive (false);
		Buy3.SetActive (false);
		Buy4.SetActive (true);
		Buy5.SetActive (false);
		Buy6.SetActive (false);
		Buy7.SetActive (false);
		Buy8.SetActive (false);
		Buy9.SetActive (false);
		Buy10.SetActive(false);

	}

	public void W5(){
		CarBody.GetComponent<Car10WBodyColor> ().enabled = false;
		CarBody.GetComponent<Car10WBodyDummy> ().enabled = true;

		PlayerPrefs.SetInt ("10DW1", 0);
		PlayerPrefs.SetInt ("10DW2", 0);
		PlayerPrefs.SetInt ("10DW3", 0);
		PlayerPrefs.SetInt ("10DW4", 0);
		PlayerPrefs.SetInt ("10DW5", 1);
		PlayerPrefs.SetInt ("10DW6", 0);
		PlayerPrefs.SetInt ("10DW7", 0);
		PlayerPrefs.SetInt ("10DW8", 0);
		PlayerPrefs.SetInt ("10DW9", 0);
		PlayerPrefs.SetInt ("10DW10", 0);


		Buy2.SetActive (false);
		Buy3.SetActive (false);
		Buy4.SetActive (false);
		Buy5.SetActive (true);
		Buy6.SetActive (false);
		Buy7.SetActive (false);
		Buy8.SetActive (false);
		Buy9.SetActive (false);
		Buy10.SetActive(false);

	}

	public void W6(){
		CarBody.GetComponent<Car10WBodyColor> ().enabled = false;
		CarBody.GetComponent<Car10WBodyDummy> ().enabled = true;

		PlayerPrefs.SetInt ("10DW1", 0);
		PlayerPrefs.SetInt ("10DW2", 0);
		PlayerPrefs.SetInt ("10DW3", 0);
		PlayerPrefs.SetInt ("10DW4", 0);
		PlayerPrefs.SetInt ("10DW5", 0);
		PlayerPrefs.SetInt ("10DW6", 1);
		PlayerPrefs.SetInt ("10DW7", 0);
		PlayerPrefs.SetInt ("10DW8", 0);
		PlayerPrefs.SetInt ("10DW9", 0);
		PlayerPrefs.SetInt ("10DW10", 0);


		Buy2.SetActive (false);
		Buy3.SetActive (false);
		Buy4.SetActive (false);
		Buy5.SetActive (false);
		Buy6.SetActive (true);
		Buy7.SetActive (false);
		Buy8.SetActive (false);
		Buy9.SetActive (false);
		Buy10.SetActive(false);

	}

	public void W7(){
		CarBody.GetComponent<Car10WBodyColor> ().enabled = false;
		CarBody.GetComponent<Car10WBodyDummy> ().enabled = true;

		PlayerPrefs.SetInt ("10DW1", 0);
		PlayerPrefs.SetInt ("10DW2", 0);
		PlayerPrefs.SetInt ("10DW3", 0);
		PlayerPrefs.SetInt ("10DW4", 0);
		PlayerPrefs.SetInt ("10DW5", 0);
		PlayerPrefs.SetInt ("10DW6", 0);
		PlayerPrefs.SetInt ("10DW7", 1);
		PlayerPrefs.SetInt ("10DW8", 0);
		PlayerPrefs.SetInt ("10DW9", 0);
		PlayerPrefs.SetInt ("10DW10", 0);

		Buy2.SetActive (false);
		Buy3.SetActive (false);
		Buy4.SetActive (false);
		Buy5.SetActive (false);
		Buy6.SetActive (false);
		Buy7.SetActive (true);
		Buy8.SetActive (false);
		Buy9.SetActive (false);
		Buy10.SetActive(false);
	}

	public void W8(){
		CarBody.GetComponent<Car10WBodyColor> ().enabled = false;
		CarBody.GetComponent<Car10WBodyDummy> ().enabled = true;

		PlayerPrefs.SetInt ("10DW1", 0);
		PlayerPrefs.SetInt ("10DW2", 0);
		PlayerPrefs.SetInt ("10DW3", 0);
		PlayerPrefs.SetInt ("10DW4", 0);
		PlayerPrefs.SetInt ("10DW5", 0);
		PlayerPrefs.SetInt ("10DW6", 0);
		PlayerPrefs.SetInt ("10DW7", 0);
		PlayerPrefs.SetInt ("10DW8", 1);
		PlayerPrefs.SetInt ("10DW9", 0);
		PlayerPrefs.SetInt ("10DW10", 0);

		Buy2.SetActive (false);
		Buy3.SetActive (false);
		Buy4.SetActive (false);
		Buy5.SetActive (false);
		Buy6.SetActive (false);
		Buy7.SetActive (false);
		Buy8.SetActive (true);
		Buy9.SetActive (false);
		Buy10.SetActive(false);
	}

	public void W9(){
		CarBody.GetComponent<Car10WBodyColor> ().enabled = false;
		CarBody.GetComponent<Car10WBodyDummy> ().enabled = true;

		PlayerPrefs.SetInt ("10DW1", 0);
		PlayerPrefs.SetInt ("10DW2", 0);
		PlayerPrefs.SetInt ("10DW3", 0);
		PlayerPrefs.SetInt ("10DW4", 0);
		PlayerPrefs.SetInt ("10DW5", 0);
		PlayerPrefs.SetInt ("10DW6", 0);
		PlayerPrefs.SetInt ("10DW7", 0);
		PlayerPrefs.SetInt ("10DW8", 0);
		PlayerPrefs.SetInt ("10DW9", 1);
		PlayerPrefs.SetInt ("10DW10", 0);

		Buy2.SetActive (false);
		Buy3.SetActive (false);
		Buy4.SetActive (false);
		Buy5.SetActive (false);
		Buy6.SetActive (false);
		Buy7.SetActive (false);
		Buy8.SetActive (false);
		Buy9.SetActive (true);
		Buy10.SetActive(false);
	}

	public void W10(){
		// Same pattern as the other W methods, here with "10DW10" as the only key set to 1 and
		// Buy10 as the only button shown.
		CarBody.GetComponent<Car10WBodyColor> ().enabled = false;
		CarBody.GetComponent<Car10WBodyDummy> ().enabled = true;

		PlayerPrefs.SetInt ("10DW1", 0);
		PlayerPrefs.SetInt ("10DW2", 0);
		PlayerPrefs.SetInt ("10DW3", 0);
		PlayerPrefs.SetInt ("10DW4", 0);
		PlayerPrefs.SetInt ("10DW5", 0);
		PlayerPrefs.SetInt ("10DW6", 0);
		PlayerPrefs.SetInt ("10DW7", 0);
		PlayerPrefs.SetInt ("10DW8", 0);
		PlayerPrefs.SetInt ("10DW9", 0);
		PlayerPrefs.SetInt ("10DW10", 1);

		Buy2.SetActive (false);
		Buy3.SetActive (false);
		Buy4.SetActive (false);
		Buy5.SetActive (false);
		Buy6.SetActive (false);
		Buy7.SetActive (false);
		Buy8.SetActive (false);
		Buy9.SetActive (false);
		Buy10.SetActive(true);
	}

	//The purchase functions for wheels 2 to 10
	public void Purchase2(){
		// PlayerPrefs.GetInt returns 0 for a missing key, so a player with no saved balance always
		// lands in the else branch. Example: with P = 120, the balance becomes 70 and wheel 2 is
		// marked owned; with P = 49, nothing is saved and the warning appears.
		if (PlayerPrefs.GetInt ("P") >=50) {
			// The balance is read a second time rather than cached; the result is the same because
			// nothing changes "P" between the check and the write.
			PlayerPrefs.SetInt ("P", PlayerPrefs.GetInt ("P") - 50);
			// Ownership is only recorded here; the change on screen comes from Update on a later
			// frame, not from this method.
			PlayerPrefs.SetInt ("10PWCar2", 1);
		} else {
			// Failure leaves both the balance and ownership unchanged.
			NotEnoughCredit.SetActive (true);
		}
	}

	public void Purchase3(){
		// Purchase3 to Purchase10 repeat Purchase2 with their own "10PWCarN" key, all at the same
		// price of 50.
		if (PlayerPrefs.GetInt ("P") >=50) {
			PlayerPrefs.SetInt ("P", PlayerPrefs.GetInt ("P") - 50);
			PlayerPrefs.SetInt ("10PWCar3", 1);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	public void Purchase4(){
		if (PlayerPrefs.GetInt ("P") >=50) {
			PlayerPrefs.SetInt ("P", PlayerPrefs.GetInt ("P") - 50);
			PlayerPrefs.SetInt ("10PWCar4", 1);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	public void Purchase5(){
		if (PlayerPrefs.GetInt ("P") >=50) {
			PlayerPrefs.SetInt ("P", PlayerPrefs.GetInt ("P") - 50);
			PlayerPrefs.SetInt ("10PWCar5", 1);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}
		
	public void Purchase6(){
		if (PlayerPrefs.GetInt ("P") >=50) {
			PlayerPrefs.SetInt ("P", PlayerPrefs.GetInt ("P") - 50);
			PlayerPrefs.SetInt ("10PWCar6", 1);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	public void Purchase7(){
		if (PlayerPrefs.GetInt ("P") >=50) {
			PlayerPrefs.SetInt ("P", PlayerPrefs.GetInt ("P") - 50);
			PlayerPrefs.SetInt ("10PWCar7", 1);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	public void Purchase8(){
		if (PlayerPrefs.GetInt ("P") >=50) {
			PlayerPrefs.SetInt ("P", PlayerPrefs.GetInt ("P") - 50);
			PlayerPrefs.SetInt ("10PWCar8", 1);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	public void Purchase9(){
		if (PlayerPrefs.GetInt ("P") >=50) {
			PlayerPrefs.SetInt ("P", PlayerPrefs.GetInt ("P") - 50);
			PlayerPrefs.SetInt ("10PWCar9", 1);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	/// <summary>
	/// Last of the paid wheels; its key "10PWCar10" is the one Update checks for the Buy10, U10 and
	/// L10 objects.
	/// </summary>
	public void Purchase10(){
		if (PlayerPrefs.GetInt ("P") >=50) {
			PlayerPrefs.SetInt ("P", PlayerPrefs.GetInt ("P") - 50);
			PlayerPrefs.SetInt ("10PWCar10", 1);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	//Check if the Car is purchased or not
	// ---> Pannel 10	
	void Update () {
		// Runs every frame and only ever moves objects one way, towards the owned state. If a
		// "10PWCarN" key is reset to 0 elsewhere, the U and L objects keep their owned state until
		// something else changes them.
		if (PlayerPrefs.GetInt ("10PWCar2") == 1) {
			// This also overrides any W method that showed this Buy button, because the check
			// repeats each frame after the selection.
			Buy2.SetActive (false);
			U2.SetActive (true);
			L2.SetActive (false);
		}

		// The nine checks are independent, so several wheels can be shown as owned at once, unlike
		// the single selection kept in the "10DW" keys.
		if (PlayerPrefs.GetInt ("10PWCar3") == 1) {
			Buy3.SetActive (false);
			U3.SetActive (true);
			L3.SetActive (false);
		}

		if (PlayerPrefs.GetInt ("10PWCar4") == 1) {
			Buy4.SetActive (false);
			U4.SetActive (true);
			L4.SetActive (false);
		}

		if (PlayerPrefs.GetInt ("10PWCar5") == 1) {
			Buy5.SetActive (false);
			U5.SetActive (true);
			L5.SetActive (false);
		}

		if (PlayerPrefs.GetInt ("10PWCar6") == 1) {
			Buy6.SetActive (false);
			U6.SetActive (true);
			L6.SetActive (false);
		}

		if (PlayerPrefs.GetInt ("10PWCar7") == 1) {
			Buy7.SetActive (false);
			U7.SetActive (true);
			L7.SetActive (false);
		}

		if (PlayerPrefs.GetInt ("10PWCar8") == 1) {
			Buy8.SetActive (false);
			U8.SetActive (true);
			L8.SetActive (false);
		}

		if (PlayerPrefs.GetInt ("10PWCar9") == 1) {
			Buy9.SetActive (false);
			U9.SetActive (true);
			L9.SetActive (false);
		}

		// Same check for the last wheel; any wheel added beyond 10 would need its own block here,
		// its own Purchase method and its own key in every W method.
		if (PlayerPrefs.GetInt ("10PWCar10") == 1) {
			Buy10.SetActive (false);
			U10.SetActive (true);
			L10.SetActive (false);
		}
}
}
