/*
 * Drives a panel of ten selectable options stored under PlayerPrefs keys, with all state living in
 * those keys rather than in fields. Each selector method W1 to W10 turns off the Car6WBodyColor
 * component on CarBody, turns on Car6WBodyDummy, and records a one-hot choice across the keys 6DW1
 * to 6DW10. It also shows only the Buy object matching that choice. The Purchase methods take 50
 * from the stored "P" balance and set an ownership key, or show NotEnoughCredit when the balance
 * is short. Update polls the ownership keys every frame and hides the Buy object, activates the U
 * object and deactivates the L object of each owned option.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Every GameObject field is dereferenced without a null check, so each must be assigned in the
/// Inspector or the calling method throws partway through, leaving some keys written and others
/// not.
/// </summary>
public class WheelPannelCar6 : MonoBehaviour {
	//global varibke for car body shader
	public GameObject CarBody;
	/// <summary>
	/// Numbering starts at 2, so option 1 has no Buy object and no purchase method, and W1 hides
	/// every Buy object.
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
	/// Only ever activated here, by Update once the matching 6PWCar key reads 1, and never
	/// deactivated by this class.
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
	/// Only ever deactivated here, by Update, in the same step that activates the matching U
	/// object.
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
	/// Activated by any Purchase method when "P" is below 50, and nothing in this class hides it
	/// again.
	/// </summary>
	public GameObject NotEnoughCredit;


	// Use this for initialization
	void Start () {
	}

	//call funtion of each button
	//call the using shader script and turn off rest of it.
	//call the dummy object shder script
	//write  $$$ DW[i] = 1$$$ else write 0 to save the data.

	//external shader property script

	public void W1 () {
		// Every W method repeats this same component swap whichever option is chosen, so pressing
		// several selectors in a row leaves the same two components in the same state.
		CarBody.GetComponent <Car6WBodyColor> ().enabled = false;
		CarBody.GetComponent <Car6WBodyDummy> ().enabled = true;
		
		// All ten keys are written, not just the chosen one, so the previous choice is cleared and
		// exactly one 6DW key is 1 afterwards; for example W3 followed by W1 leaves 6DW1 at 1 and
		// 6DW3 at 0.
		PlayerPrefs.SetInt ("6DW1", 1);
		PlayerPrefs.SetInt ("6DW2", 0);
		PlayerPrefs.SetInt ("6DW3", 0);
		PlayerPrefs.SetInt ("6DW4", 0);
		PlayerPrefs.SetInt ("6DW5", 0);
		PlayerPrefs.SetInt ("6DW6", 0);
		PlayerPrefs.SetInt ("6DW7", 0);
		PlayerPrefs.SetInt ("6DW8", 0);
		PlayerPrefs.SetInt ("6DW9", 0);
		PlayerPrefs.SetInt ("6DW10", 0);
		

		// With no Buy1 to show, selecting option 1 only hides the other nine Buy objects.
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

	public void W2 () {
		CarBody.GetComponent <Car6WBodyColor> ().enabled = false;
		CarBody.GetComponent <Car6WBodyDummy> ().enabled = true;
		
		PlayerPrefs.SetInt ("6DW1", 0);
		PlayerPrefs.SetInt ("6DW2", 1);
		PlayerPrefs.SetInt ("6DW3", 0);
		PlayerPrefs.SetInt ("6DW4", 0);
		PlayerPrefs.SetInt ("6DW5", 0);
		PlayerPrefs.SetInt ("6DW6", 0);
		PlayerPrefs.SetInt ("6DW7", 0);
		PlayerPrefs.SetInt ("6DW8", 0);
		PlayerPrefs.SetInt ("6DW9", 0);
		PlayerPrefs.SetInt ("6DW10", 0);


		// Buy2 is shown even if option 2 is already owned, but Update hides it again on the next
		// frame when 6PWCar2 is 1, so only unowned choices keep their Buy object visible.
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

	public void W3 () {
		CarBody.GetComponent <Car6WBodyColor> ().enabled = false;
		CarBody.GetComponent <Car6WBodyDummy> ().enabled = true;
		
		PlayerPrefs.SetInt ("6DW1", 0);
		PlayerPrefs.SetInt ("6DW2", 0);
		PlayerPrefs.SetInt ("6DW3", 1);
		PlayerPrefs.SetInt ("6DW4", 0);
		PlayerPrefs.SetInt ("6DW5", 0);
		PlayerPrefs.SetInt ("6DW6", 0);
		PlayerPrefs.SetInt ("6DW7", 0);
		PlayerPrefs.SetInt ("6DW8", 0);
		PlayerPrefs.SetInt ("6DW9", 0);
		PlayerPrefs.SetInt ("6DW10", 0);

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

	public void W4 () {
		CarBody.GetComponent <Car6WBodyColor> ().enabled = false;
		CarBody.GetComponent <Car6WBodyDummy> ().enabled = true;
		
		PlayerPrefs.SetInt ("6DW1", 0);
		PlayerPrefs.SetInt ("6DW2", 0);
		PlayerPrefs.SetInt ("6DW3", 0);
		PlayerPrefs.SetInt ("6DW4", 1);
		PlayerPrefs.SetInt ("6DW5", 0);
		PlayerPrefs.SetInt ("6DW6", 0);
		PlayerPrefs.SetInt ("6DW7", 0);
		PlayerPrefs.SetInt ("6DW8", 0);
		PlayerPrefs.SetInt ("6DW9", 0);
		PlayerPrefs.SetInt ("6DW10", 0);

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

	public void W5 () {
		CarBody.GetComponent <Car6WBodyColor> ().enabled = false;
		CarBody.GetComponent <Car6WBodyDummy> ().enabled = true;
		
		PlayerPrefs.SetInt ("6DW1", 0);
		PlayerPrefs.SetInt ("6DW2", 0);
		PlayerPrefs.SetInt ("6DW3", 0);
		PlayerPrefs.SetInt ("6DW4", 0);
		PlayerPrefs.SetInt ("6DW5", 1);
		PlayerPrefs.SetInt ("6DW6", 0);
		PlayerPrefs.SetInt ("6DW7", 0);
		PlayerPrefs.SetInt ("6DW8", 0);
		PlayerPrefs.SetInt ("6DW9", 0);
		PlayerPrefs.SetInt ("6DW10", 0);
		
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

	public void W6 () {
		CarBody.GetComponent <Car6WBodyColor> ().enabled = false;
		CarBody.GetComponent <Car6WBodyDummy> ().enabled = true;
		
		PlayerPrefs.SetInt ("6DW1", 0);
		PlayerPrefs.SetInt ("6DW2", 0);
		PlayerPrefs.SetInt ("6DW3", 0);
		PlayerPrefs.SetInt ("6DW4", 0);
		PlayerPrefs.SetInt ("6DW5", 0);
		PlayerPrefs.SetInt ("6DW6", 1);
		PlayerPrefs.SetInt ("6DW7", 0);
		PlayerPrefs.SetInt ("6DW8", 0);
		PlayerPrefs.SetInt ("6DW9", 0);
		PlayerPrefs.SetInt ("6DW10", 0);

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

	public void W7 () {
		CarBody.GetComponent <Car6WBodyColor> ().enabled = false;
		CarBody.GetComponent <Car6WBodyDummy> ().enabled = true;
		
		PlayerPrefs.SetInt ("6DW1", 0);
		PlayerPrefs.SetInt ("6DW2", 0);
		PlayerPrefs.SetInt ("6DW3", 0);
		PlayerPrefs.SetInt ("6DW4", 0);
		PlayerPrefs.SetInt ("6DW5", 0);
		PlayerPrefs.SetInt ("6DW6", 0);
		PlayerPrefs.SetInt ("6DW7", 1);
		PlayerPrefs.SetInt ("6DW8", 0);
		PlayerPrefs.SetInt ("6DW9", 0);
		PlayerPrefs.SetInt ("6DW10", 0);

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

	public void W8 () {
		CarBody.GetComponent <Car6WBodyColor> ().enabled = false;
		CarBody.GetComponent <Car6WBodyDummy> ().enabled = true;
		
		PlayerPrefs.SetInt ("6DW1", 0);
		PlayerPrefs.SetInt ("6DW2", 0);
		PlayerPrefs.SetInt ("6DW3", 0);
		PlayerPrefs.SetInt ("6DW4", 0);
		PlayerPrefs.SetInt ("6DW5", 0);
		PlayerPrefs.SetInt ("6DW6", 0);
		PlayerPrefs.SetInt ("6DW7", 0);
		PlayerPrefs.SetInt ("6DW8", 1);
		PlayerPrefs.SetInt ("6DW9", 0);
		PlayerPrefs.SetInt ("6DW10", 0);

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

	public void W9 () {
		CarBody.GetComponent <Car6WBodyColor> ().enabled = false;
		CarBody.GetComponent <Car6WBodyDummy> ().enabled = true;
		
		PlayerPrefs.SetInt ("6DW1", 0);
		PlayerPrefs.SetInt ("6DW2", 0);
		PlayerPrefs.SetInt ("6DW3", 0);
		PlayerPrefs.SetInt ("6DW4", 0);
		PlayerPrefs.SetInt ("6DW5", 0);
		PlayerPrefs.SetInt ("6DW6", 0);
		PlayerPrefs.SetInt ("6DW7", 0);
		PlayerPrefs.SetInt ("6DW8", 0);
		PlayerPrefs.SetInt ("6DW9", 1);
		PlayerPrefs.SetInt ("6DW10", 0);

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

	public void W10 () {
		CarBody.GetComponent <Car6WBodyColor> ().enabled = false;
		CarBody.GetComponent <Car6WBodyDummy> ().enabled = true;
		
		PlayerPrefs.SetInt ("6DW1", 0);
		PlayerPrefs.SetInt ("6DW2", 0);
		PlayerPrefs.SetInt ("6DW3", 0);
		PlayerPrefs.SetInt ("6DW4", 0);
		PlayerPrefs.SetInt ("6DW5", 0);
		PlayerPrefs.SetInt ("6DW6", 0);
		PlayerPrefs.SetInt ("6DW7", 0);
		PlayerPrefs.SetInt ("6DW8", 0);
		PlayerPrefs.SetInt ("6DW9", 0);
		PlayerPrefs.SetInt ("6DW10", 1);

		Buy2.SetActive(false);
		Buy3.SetActive(false);
		Buy4.SetActive(false);
		Buy5.SetActive(false);
		Buy6.SetActive(false);
		Buy7.SetActive(false);
		Buy8.SetActive(false);
		Buy9.SetActive(false);
		// Like the other selectors, this one sets all nine Buy objects, so the last W call fully
		// decides which one is visible before Update runs.
		Buy10.SetActive(true);
	}




	//All the buying factions
	
	public void Purchase2() {
		
		// GetInt returns 0 for a missing key, so a save with no "P" always fails this check; with
		// "P" at 120 the balance becomes 70 and the option is recorded, at exactly 50 it becomes
		// 0, and at 49 nothing is written.
		if (PlayerPrefs.GetInt ("P") >= 50) {
			
			PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 50);
			// Nothing changes on screen here; Update sees this key on the next frame and hides
			// Buy2, activates U2 and deactivates L2.
			PlayerPrefs.SetInt("6PWCar2", 1);		
			
		}else{
			// The failing branch writes no keys, so the balance and ownership stay unchanged.
			NotEnoughCredit.SetActive(true);
			
		}
	}


	/// <summary>
	/// Same rule as Purchase2 with a fixed price of 50, recording ownership under 6PWCar3; every
	/// Purchase method from here to Purchase10 differs only in the key it writes.
	/// </summary>
	public void Purchase3() {
		if (PlayerPrefs.GetInt ("P") >= 50) {
			
			PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 50);
			
			PlayerPrefs.SetInt("6PWCar3", 1);
			
			
			
		}else{
			NotEnoughCredit.SetActive(true);
			
		}
	}
	
	public void Purchase4() {
		
		if (PlayerPrefs.GetInt ("P") >= 50) {
			
			PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 50);
			PlayerPrefs.SetInt("6PWCar4", 1);
			
			
		}else{
			NotEnoughCredit.SetActive(true);
			
		}
	}

	
	public void Purchase5() {
		
		if (PlayerPrefs.GetInt ("P") >= 50) {
			
			PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 50);
			PlayerPrefs.SetInt("6PWCar5", 1);
			
			
			
		}else{
			NotEnoughCredit.SetActive(true);
			
		}
	}

	
	public void Purchase6() {
		
		if (PlayerPrefs.GetInt ("P") >= 50) {
			
			PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 50);
			PlayerPrefs.SetInt("6PWCar6", 1);
			
			
			
		}else{
			NotEnoughCredit.SetActive(true);
			
		}
	}

	
	public void Purchase7() {
		
		if (PlayerPrefs.GetInt ("P") >= 50) {
			
			PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 50);
			PlayerPrefs.SetInt("6PWCar7", 1);
			
			
		}else{
			NotEnoughCredit.SetActive(true);
			
		}
	}

	
	public void Purchase8() {
		
		if (PlayerPrefs.GetInt ("P") >= 50) {
			
			PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 50);
			PlayerPrefs.SetInt("6PWCar8", 1);
			
			
		}else{
			NotEnoughCredit.SetActive(true);
			
		}
	}

	
	public void Purchase9() {
		
		if (PlayerPrefs.GetInt ("P") >= 50) {
			
			PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 50);
			PlayerPrefs.SetInt("6PWCar9", 1);
			
			
		}else{
			NotEnoughCredit.SetActive(true);
			
		}
	}

	
	/// <summary>
	/// The balance is read twice, once for the check and once for the subtraction, and both reads
	/// give the same value because nothing runs between them.
	/// </summary>
	public void Purchase10() {
		
		if (PlayerPrefs.GetInt ("P") >= 50) {
			
			PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 50);
			PlayerPrefs.SetInt("6PWCar10", 1);
			
			
		}else{
			NotEnoughCredit.SetActive(true);
			
		}
	}


	
	// Update is called once per frame
	void Update () {

		//if purchased
		
		if (PlayerPrefs.GetInt ("6PWCar2") == 1) 
		{
			
			// Update repeats these writes every frame while the key is 1, which overrides any W
			// method that shows Buy2 after purchase; a key that is 0 or missing leaves the three
			// objects untouched.
			Buy2.SetActive(false);
			
			U2.SetActive(true);
			L2.SetActive(false);		
		}

		
		// Each option is checked independently, so any number of options can show as owned at
		// once, unlike the one-hot 6DW selection.
		if (PlayerPrefs.GetInt ("6PWCar3") == 1) 
		{
			
			Buy3.SetActive(false);
			
			U3.SetActive(true);
			L3.SetActive(false);		
		}
		
		if (PlayerPrefs.GetInt ("6PWCar4") == 1) 
		{
			
			Buy4.SetActive(false);
			
			U4.SetActive(true);
			L4.SetActive(false);		
		}

		if (PlayerPrefs.GetInt ("6PWCar5") == 1) 
		{
			
			Buy5.SetActive(false);
			
			U5.SetActive(true);
			L5.SetActive(false);		
		}

		if (PlayerPrefs.GetInt ("6PWCar6") == 1) 
		{
			
			Buy6.SetActive(false);
			
			U6.SetActive(true);
			L6.SetActive(false);		
		}
		if (PlayerPrefs.GetInt ("6PWCar7") == 1) 
		{
			
			Buy7.SetActive(false);
			
			U7.SetActive(true);
			L7.SetActive(false);		
		}

		if (PlayerPrefs.GetInt ("6PWCar8") == 1) 
		{
			
			Buy8.SetActive(false);
			
			U8.SetActive(true);
			L8.SetActive(false);		
		}
		if (PlayerPrefs.GetInt ("6PWCar9") == 1) 
		{
			
			Buy9.SetActive(false);
			
			U9.SetActive(true);
			L9.SetActive(false);		
		}

		// The checks require exactly 1, so any other stored value for 6PWCar10 is treated as not
		// owned.
		if (PlayerPrefs.GetInt ("6PWCar10") == 1) 
		{
			
			Buy10.SetActive(false);
			
			U10.SetActive(true);
			L10.SetActive(false);		
		}
	}
}
