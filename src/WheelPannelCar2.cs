/*
 * Tracks which one of ten numbered options is selected and lets the player buy options 2 to 10
 * from a stored balance. The selectors W1 to W10 switch CarBody from its Car2WBodyColor component
 * to its Car2WBodyDummy component. They then write the ten "2DW" flags so that exactly one of them
 * is 1, and show only the matching Buy object. The Purchase methods take 50 from the "P" key and
 * set a "2PWCar" flag, or show NotEnoughCredit. Update reads those flags every frame and changes
 * the objects for each bought option. These methods share state only through PlayerPrefs, so
 * choices and purchases remain readable after this component is gone.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Every GameObject field is assigned in the Inspector, and the methods use them without null
/// checks.
/// </summary>
public class WheelPannelCar2 : MonoBehaviour {
	/// <summary>
	/// Only its Car2WBodyColor and Car2WBodyDummy components are used here: each selector turns the
	/// first off and the second on.
	/// </summary>
	public GameObject CarBody;
	/// <summary>
	/// Buy2 to Buy10 are shown one at a time by the selectors, and option 1 has no Buy object.
	/// Update hides each one again once its option is bought.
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
	/// U2 to U10 are never deactivated in this class; Update activates each one once its matching
	/// "2PWCar" flag is 1.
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
	/// L2 to L10 are only ever deactivated, by Update, once the matching option is bought.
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
	/// Only activated here, when a purchase fails; nothing in this class hides it again.
	/// </summary>
	public GameObject NotEnoughCredit;

	/// <summary>
	/// Empty, so on-screen state comes only from the selectors and from the first Update.
	/// </summary>
	void Start () 
	{		
		
	}

	/// <summary>
	/// Selects option 1, the only option without a Buy object, so it hides all nine of them.
	/// </summary>
	public void W1() {

		// The order of these two lines doesn't matter, because both run before the frame ends, so
		// the body never shows both states in a frame.
		CarBody.GetComponent<Car2WBodyColor> ().enabled = false;
		CarBody.GetComponent<Car2WBodyDummy> ().enabled = true;

		// Every key is written, not just the new one, so the selection that was made earlier is
		// cleared. After W1, 2DW1 is 1 and 2DW2 to 2DW10 are 0.
		PlayerPrefs.SetInt ("2DW1",1);
		PlayerPrefs.SetInt ("2DW2",0);
		PlayerPrefs.SetInt ("2DW3",0);
		PlayerPrefs.SetInt ("2DW4",0);
		PlayerPrefs.SetInt ("2DW5",0);
		PlayerPrefs.SetInt ("2DW6",0);
		PlayerPrefs.SetInt ("2DW7",0);
		PlayerPrefs.SetInt ("2DW8",0);
		PlayerPrefs.SetInt ("2DW9",0);
		PlayerPrefs.SetInt ("2DW10",0);

		// The Buy objects of every other option are hidden, so at most one is visible after a
		// selection.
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
	/// This follows the same pattern as W1, with option 2 as the single 1 flag and Buy2 as the one
	/// object shown.
	/// </summary>
	public void W2 () {
		
		CarBody.GetComponent<Car2WBodyColor> ().enabled = false;
		CarBody.GetComponent<Car2WBodyDummy> ().enabled = true;

		PlayerPrefs.SetInt ("2DW1",0);
		PlayerPrefs.SetInt ("2DW2",1);
		PlayerPrefs.SetInt ("2DW3",0);
		PlayerPrefs.SetInt ("2DW4",0);
		PlayerPrefs.SetInt ("2DW5",0);
		PlayerPrefs.SetInt ("2DW6",0);
		PlayerPrefs.SetInt ("2DW7",0);
		PlayerPrefs.SetInt ("2DW8",0);
		PlayerPrefs.SetInt ("2DW9",0);
		PlayerPrefs.SetInt ("2DW10",0);

		// If option 2 is already bought, this Buy2 is shown only until the next Update hides it
		// again.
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
	/// W3 to W10 repeat W2 for their own number: that flag is set to 1, the other nine to 0, and
	/// only that Buy object is shown.
	/// </summary>
	public void W3 () {		
		CarBody.GetComponent<Car2WBodyColor> ().enabled = false;
		CarBody.GetComponent<Car2WBodyDummy> ().enabled = true;

		PlayerPrefs.SetInt ("2DW1",0);
		PlayerPrefs.SetInt ("2DW2",0);
		PlayerPrefs.SetInt ("2DW3",1);
		PlayerPrefs.SetInt ("2DW4",0);
		PlayerPrefs.SetInt ("2DW5",0);
		PlayerPrefs.SetInt ("2DW6",0);
		PlayerPrefs.SetInt ("2DW7",0);
		PlayerPrefs.SetInt ("2DW8",0);
		PlayerPrefs.SetInt ("2DW9",0);
		PlayerPrefs.SetInt ("2DW10",0);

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

	public void W4 () {		
		CarBody.GetComponent<Car2WBodyColor> ().enabled = false;
		CarBody.GetComponent<Car2WBodyDummy> ().enabled = true;

		PlayerPrefs.SetInt ("2DW1",0);
		PlayerPrefs.SetInt ("2DW2",0);
		PlayerPrefs.SetInt ("2DW3",0);
		PlayerPrefs.SetInt ("2DW4",1);
		PlayerPrefs.SetInt ("2DW5",0);
		PlayerPrefs.SetInt ("2DW6",0);
		PlayerPrefs.SetInt ("2DW7",0);
		PlayerPrefs.SetInt ("2DW8",0);
		PlayerPrefs.SetInt ("2DW9",0);
		PlayerPrefs.SetInt ("2DW10",0);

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

	public void W5 () {		
		CarBody.GetComponent<Car2WBodyColor> ().enabled = false;
		CarBody.GetComponent<Car2WBodyDummy> ().enabled = true;

		PlayerPrefs.SetInt ("2DW1",0);
		PlayerPrefs.SetInt ("2DW2",0);
		PlayerPrefs.SetInt ("2DW3",0);
		PlayerPrefs.SetInt ("2DW4",0);
		PlayerPrefs.SetInt ("2DW5",1);
		PlayerPrefs.SetInt ("2DW6",0);
		PlayerPrefs.SetInt ("2DW7",0);
		PlayerPrefs.SetInt ("2DW8",0);
		PlayerPrefs.SetInt ("2DW9",0);
		PlayerPrefs.SetInt ("2DW10",0);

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
	
	public void W6 () {		
		CarBody.GetComponent<Car2WBodyColor> ().enabled = false;
		CarBody.GetComponent<Car2WBodyDummy> ().enabled = true;

		PlayerPrefs.SetInt ("2DW1",0);
		PlayerPrefs.SetInt ("2DW2",0);
		PlayerPrefs.SetInt ("2DW3",0);
		PlayerPrefs.SetInt ("2DW4",0);
		PlayerPrefs.SetInt ("2DW5",0);
		PlayerPrefs.SetInt ("2DW6",1);
		PlayerPrefs.SetInt ("2DW7",0);
		PlayerPrefs.SetInt ("2DW8",0);
		PlayerPrefs.SetInt ("2DW9",0);
		PlayerPrefs.SetInt ("2DW10",0);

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
	
	public void W7 () {		
		CarBody.GetComponent<Car2WBodyColor> ().enabled = false;
		CarBody.GetComponent<Car2WBodyDummy> ().enabled = true;

		PlayerPrefs.SetInt ("2DW1",0);
		PlayerPrefs.SetInt ("2DW2",0);
		PlayerPrefs.SetInt ("2DW3",0);
		PlayerPrefs.SetInt ("2DW4",0);
		PlayerPrefs.SetInt ("2DW5",0);
		PlayerPrefs.SetInt ("2DW6",0);
		PlayerPrefs.SetInt ("2DW7",1);
		PlayerPrefs.SetInt ("2DW8",0);
		PlayerPrefs.SetInt ("2DW9",0);
		PlayerPrefs.SetInt ("2DW10",0);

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
	
	public void W8 () {		
		CarBody.GetComponent<Car2WBodyColor> ().enabled = false;
		CarBody.GetComponent<Car2WBodyDummy> ().enabled = true;

		PlayerPrefs.SetInt ("2DW1",0);
		PlayerPrefs.SetInt ("2DW2",0);
		PlayerPrefs.SetInt ("2DW3",0);
		PlayerPrefs.SetInt ("2DW4",0);
		PlayerPrefs.SetInt ("2DW5",0);
		PlayerPrefs.SetInt ("2DW6",0);
		PlayerPrefs.SetInt ("2DW7",0);
		PlayerPrefs.SetInt ("2DW8",1);
		PlayerPrefs.SetInt ("2DW9",0);
		PlayerPrefs.SetInt ("2DW10",0);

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
	
	public void W9 () {		
		CarBody.GetComponent<Car2WBodyColor> ().enabled = false;
		CarBody.GetComponent<Car2WBodyDummy> ().enabled = true;

		PlayerPrefs.SetInt ("2DW1",0);
		PlayerPrefs.SetInt ("2DW2",0);
		PlayerPrefs.SetInt ("2DW3",0);
		PlayerPrefs.SetInt ("2DW4",0);
		PlayerPrefs.SetInt ("2DW5",0);
		PlayerPrefs.SetInt ("2DW6",0);
		PlayerPrefs.SetInt ("2DW7",0);
		PlayerPrefs.SetInt ("2DW8",0);
		PlayerPrefs.SetInt ("2DW9",1);
		PlayerPrefs.SetInt ("2DW10",0);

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
	/// When adding an option, each selector needs its new key and Buy line, and each existing
	/// method must clear it too.
	/// </summary>
	public void W10 () {		
		CarBody.GetComponent<Car2WBodyColor> ().enabled = false;
		CarBody.GetComponent<Car2WBodyDummy> ().enabled = true;

		PlayerPrefs.SetInt ("2DW1",0);
		PlayerPrefs.SetInt ("2DW2",0);
		PlayerPrefs.SetInt ("2DW3",0);
		PlayerPrefs.SetInt ("2DW4",0);
		PlayerPrefs.SetInt ("2DW5",0);
		PlayerPrefs.SetInt ("2DW6",0);
		PlayerPrefs.SetInt ("2DW7",0);
		PlayerPrefs.SetInt ("2DW8",0);
		PlayerPrefs.SetInt ("2DW9",0);
		PlayerPrefs.SetInt ("2DW10",1);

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
	/// Costs 50 from the "P" balance. GetInt returns 0 for a missing key, so with no stored balance
	/// the purchase fails.
	/// </summary>
	public void Purchase2 () {
		// A balance of exactly 50 passes and leaves 0. With 70, the balance becomes 20, and a
		// second purchase then fails.
		if(PlayerPrefs.GetInt("P") >= 50){
			// "P" is read again rather than reused from the check, with the same result, because
			// nothing else runs between these two lines.
			PlayerPrefs.SetInt ("P",PlayerPrefs.GetInt ("P") - 50);

			// Only sets the flag; the Buy, U2 and L2 objects change on the next Update, not here.
			PlayerPrefs.SetInt ("2PWCar2", 1);
		} else {
			// The balance and the flag are left untouched when the player can't pay.
			NotEnoughCredit.SetActive (true);
		}
	}

	/// <summary>
	/// Purchase3 to Purchase10 are the same as Purchase2, with the same price of 50, differing only
	/// in the "2PWCar" key they set.
	/// </summary>
	public void Purchase3 () {
		if(PlayerPrefs.GetInt("P") >= 50){
			PlayerPrefs.SetInt ("P",PlayerPrefs.GetInt ("P") - 50);  

			PlayerPrefs.SetInt ("2PWCar3", 1);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	public void Purchase4 () {
		if(PlayerPrefs.GetInt("P") >= 50){
			PlayerPrefs.SetInt ("P",PlayerPrefs.GetInt ("P") - 50);  

			PlayerPrefs.SetInt ("2PWCar4", 1);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	public void Purchase5 () {
		if(PlayerPrefs.GetInt("P") >= 50){
			PlayerPrefs.SetInt ("P",PlayerPrefs.GetInt ("P") - 50);  

			PlayerPrefs.SetInt ("2PWCar5", 1);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	public void Purchase6 () {
		if(PlayerPrefs.GetInt("P") >= 50){
			PlayerPrefs.SetInt ("P",PlayerPrefs.GetInt ("P") - 50);  

			PlayerPrefs.SetInt ("2PWCar6", 1);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	public void Purchase7 () {
		if(PlayerPrefs.GetInt("P") >= 50){
			PlayerPrefs.SetInt ("P",PlayerPrefs.GetInt ("P") - 50);  

			PlayerPrefs.SetInt ("2PWCar7", 1);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	public void Purchase8 () {
		if(PlayerPrefs.GetInt("P") >= 50){
			PlayerPrefs.SetInt ("P",PlayerPrefs.GetInt ("P") - 50);  

			PlayerPrefs.SetInt ("2PWCar8", 1);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	public void Purchase9 () {
		if(PlayerPrefs.GetInt("P") >= 50){
			PlayerPrefs.SetInt ("P",PlayerPrefs.GetInt ("P") - 50);  

			PlayerPrefs.SetInt ("2PWCar9", 1);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	public void Purchase10 () {
		if(PlayerPrefs.GetInt("P") >= 50){
			PlayerPrefs.SetInt ("P",PlayerPrefs.GetInt ("P") - 50);  

			PlayerPrefs.SetInt ("2PWCar10", 1);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	
	/// <summary>
	/// Runs every frame, so a purchase shows up on screen within one frame, and a Buy object that a
	/// selector shows for a bought option is hidden again.
	/// </summary>
	void Update () {

		// Only the value 1 counts as bought. Any other value, including the 0 for a missing key,
		// changes nothing, and this method never undoes an earlier change.
		if(PlayerPrefs.GetInt("2PWCar2") == 1) {
			Buy2.SetActive (false);
			U2.SetActive (true);
			L2.SetActive (false);
		}

		if(PlayerPrefs.GetInt("2PWCar3") == 1) {
			Buy3.SetActive (false);
			U3.SetActive (true);
			L3.SetActive (false);
		}

		if(PlayerPrefs.GetInt("2PWCar4") == 1) {
			Buy4.SetActive (false);
			U4.SetActive (true);
			L4.SetActive (false);
		}

		if(PlayerPrefs.GetInt("2PWCar5") == 1) {
			Buy5.SetActive (false);
			U5.SetActive (true);
			L5.SetActive (false);
		}

		if(PlayerPrefs.GetInt("2PWCar6") == 1) {
			Buy6.SetActive (false);
			U6.SetActive (true);
			L6.SetActive (false);
		}

		if(PlayerPrefs.GetInt("2PWCar7") == 1) {
			Buy7.SetActive (false);
			U7.SetActive (true);
			L7.SetActive (false);
		}

		if(PlayerPrefs.GetInt("2PWCar8") == 1) {
			Buy8.SetActive (false);
			U8.SetActive (true);
			L8.SetActive (false);
		}

		if(PlayerPrefs.GetInt("2PWCar9") == 1) {
			Buy9.SetActive (false);
			U9.SetActive (true);
			L9.SetActive (false);
		}

		// The same three steps are done for each of options 2 to 10. Option 1 has no flag and is
		// never changed here.
		if(PlayerPrefs.GetInt("2PWCar10") == 1) {
			Buy10.SetActive (false);
			U10.SetActive (true);
			L10.SetActive (false);
		}
	}
}
