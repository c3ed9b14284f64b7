/*
 * Runs a shop panel where one car's wheel option is selected and bought, with all state kept in
 * PlayerPrefs. Each W method swaps two components on the car body, records the chosen slot as a
 * one-hot set of integer keys, and shows only that slot's buy button. Each Purchase method spends
 * 50 from the shared credit key "P" and marks its slot as owned, or shows the not-enough-credit
 * object. Update reads the ownership keys every frame and switches an owned slot to its unlocked
 * look, which overrides any buy button a W method turned on.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// UI objects for slots 2–10 are held in separate fields rather than arrays, so the ten W methods,
/// the nine Purchase methods and Update each repeat the same pattern per slot. Adding a slot means
/// adding fields and editing every one of them.
/// </summary>
public class WheelPannelCar1 : MonoBehaviour
{
	/// <summary>
	/// CarBody must carry both Car1WBodyColor and Car1WBodyDummy. Every W method calls GetComponent
	/// for each one, and throws a NullReferenceException if either component is missing or CarBody
	/// is unassigned.
	/// </summary>
	public GameObject CarBody;

	// PRICE
	public GameObject Buy2;
	/// <summary>
	/// Buy buttons exist only for slots 2–10. Each one is shown only by its matching W method and
	/// hidden by every other W method, and Update hides it again once the slot is owned.
	/// </summary>
	public GameObject Buy3;
	public GameObject Buy4;
	public GameObject Buy5;
	public GameObject Buy6;
	public GameObject Buy7;
	public GameObject Buy8;
	public GameObject Buy9;
	public GameObject Buy10;

	// UNLOCKED
	public GameObject U2;
	/// <summary>
	/// The U objects are only ever switched on, by Update, when a slot's ownership key is 1.
	/// Nothing in this class switches them off.
	/// </summary>
	public GameObject U3;
	public GameObject U4;
	public GameObject U5;
	public GameObject U6;
	public GameObject U7;
	public GameObject U8;
	public GameObject U9;
	public GameObject U10;

	// LOCKED
	public GameObject L2;
	/// <summary>
	/// The L objects are only ever switched off, by Update, for owned slots. Until then their
	/// visibility is whatever the scene sets.
	/// </summary>
	public GameObject L3;
	public GameObject L4;
	public GameObject L5;
	public GameObject L6;
	public GameObject L7;
	public GameObject L8;
	public GameObject L9;
	public GameObject L10;

	// Not enough credit
	public GameObject NotEnoughCredit;

	// Use this for initialization
	void Start ()
	{

	}
	
	// BODY WHEEL ICE =========================================================================================================
	public void W1()
	{
		// Slot 1 has no ownership key and no buy button. Selecting it still swaps the body
		// components like every other W method, then hides all buy buttons.
		CarBody.GetComponent<Car1WBodyColor>().enabled = false;
		CarBody.GetComponent<Car1WBodyDummy>().enabled = true;

		// Each W method writes all ten keys "1DW1" to "1DW10", so exactly one is 1 whatever was
		// stored before. For example, W4 leaves 1DW4 = 1 and the other nine 0. Writing only the
		// new key would leave the previous choice set as well.
		PlayerPrefs.SetInt("1DW1", 1);
		PlayerPrefs.SetInt("1DW2", 0);
		PlayerPrefs.SetInt("1DW3", 0);
		PlayerPrefs.SetInt("1DW4", 0);
		PlayerPrefs.SetInt("1DW5", 0);
		PlayerPrefs.SetInt("1DW6", 0);
		PlayerPrefs.SetInt("1DW7", 0);
		PlayerPrefs.SetInt("1DW8", 0);
		PlayerPrefs.SetInt("1DW9", 0);
		PlayerPrefs.SetInt("1DW10", 0);

		// This hides every buy button, including one left visible by an earlier W call.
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
		CarBody.GetComponent<Car1WBodyColor>().enabled = false;
		CarBody.GetComponent<Car1WBodyDummy>().enabled = true;

		PlayerPrefs.SetInt("1DW1", 0);
		PlayerPrefs.SetInt("1DW2", 1);
		PlayerPrefs.SetInt("1DW3", 0);
		PlayerPrefs.SetInt("1DW4", 0);
		PlayerPrefs.SetInt("1DW5", 0);
		PlayerPrefs.SetInt("1DW6", 0);
		PlayerPrefs.SetInt("1DW7", 0);
		PlayerPrefs.SetInt("1DW8", 0);
		PlayerPrefs.SetInt("1DW9", 0);
		PlayerPrefs.SetInt("1DW10", 0);

		// Buy2 is shown even if slot 2 is already owned. If 1PWCar2 is 1, Update hides it again on
		// the next frame, so the button stays up only for unowned slots.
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
		CarBody.GetComponent<Car1WBodyColor>().enabled = false;
		CarBody.GetComponent<Car1WBodyDummy>().enabled = true;

		PlayerPrefs.SetInt("1DW1", 0);
		PlayerPrefs.SetInt("1DW2", 0);
		PlayerPrefs.SetInt("1DW3", 1);
		PlayerPrefs.SetInt("1DW4", 0);
		PlayerPrefs.SetInt("1DW5", 0);
		PlayerPrefs.SetInt("1DW6", 0);
		PlayerPrefs.SetInt("1DW7", 0);
		PlayerPrefs.SetInt("1DW8", 0);
		PlayerPrefs.SetInt("1DW9", 0);
		PlayerPrefs.SetInt("1DW10", 0);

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
		CarBody.GetComponent<Car1WBodyColor>().enabled = false;
		CarBody.GetComponent<Car1WBodyDummy>().enabled = true;

		PlayerPrefs.SetInt("1DW1", 0);
		PlayerPrefs.SetInt("1DW2", 0);
		PlayerPrefs.SetInt("1DW3", 0);
		PlayerPrefs.SetInt("1DW4", 1);
		PlayerPrefs.SetInt("1DW5", 0);
		PlayerPrefs.SetInt("1DW6", 0);
		PlayerPrefs.SetInt("1DW7", 0);
		PlayerPrefs.SetInt("1DW8", 0);
		PlayerPrefs.SetInt("1DW9", 0);
		PlayerPrefs.SetInt("1DW10", 0);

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
		CarBody.GetComponent<Car1WBodyColor>().enabled = false;
		// The same component swap runs before the keys are written in every W method. If
		// GetComponent fails here, the selection keys are not changed.
		CarBody.GetComponent<Car1WBodyDummy>().enabled = true;

		PlayerPrefs.SetInt("1DW1", 0);
		PlayerPrefs.SetInt("1DW2", 0);
		PlayerPrefs.SetInt("1DW3", 0);
		PlayerPrefs.SetInt("1DW4", 0);
		PlayerPrefs.SetInt("1DW5", 1);
		PlayerPrefs.SetInt("1DW6", 0);
		PlayerPrefs.SetInt("1DW7", 0);
		PlayerPrefs.SetInt("1DW8", 0);
		PlayerPrefs.SetInt("1DW9", 0);
		PlayerPrefs.SetInt("1DW10", 0);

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
		CarBody.GetComponent<Car1WBodyColor>().enabled = false;
		CarBody.GetComponent<Car1WBodyDummy>().enabled = true;

		PlayerPrefs.SetInt("1DW1", 0);
		PlayerPrefs.SetInt("1DW2", 0);
		PlayerPrefs.SetInt("1DW3", 0);
		PlayerPrefs.SetInt("1DW4", 0);
		PlayerPrefs.SetInt("1DW5", 0);
		PlayerPrefs.SetInt("1DW6", 1);
		PlayerPrefs.SetInt("1DW7", 0);
		PlayerPrefs.SetInt("1DW8", 0);
		PlayerPrefs.SetInt("1DW9", 0);
		PlayerPrefs.SetInt("1DW10", 0);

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
		CarBody.GetComponent<Car1WBodyColor>().enabled = false;
		CarBody.GetComponent<Car1WBodyDummy>().enabled = true;

		PlayerPrefs.SetInt("1DW1", 0);
		PlayerPrefs.SetInt("1DW2", 0);
		PlayerPrefs.SetInt("1DW3", 0);
		PlayerPrefs.SetInt("1DW4", 0);
		PlayerPrefs.SetInt("1DW5", 0);
		PlayerPrefs.SetInt("1DW6", 0);
		PlayerPrefs.SetInt("1DW7", 1);
		PlayerPrefs.SetInt("1DW8", 0);
		PlayerPrefs.SetInt("1DW9", 0);
		PlayerPrefs.SetInt("1DW10", 0);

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
		CarBody.GetComponent<Car1WBodyColor>().enabled = false;
		CarBody.GetComponent<Car1WBodyDummy>().enabled = true;

		PlayerPrefs.SetInt("1DW1", 0);
		PlayerPrefs.SetInt("1DW2", 0);
		PlayerPrefs.SetInt("1DW3", 0);
		PlayerPrefs.SetInt("1DW4", 0);
		PlayerPrefs.SetInt("1DW5", 0);
		PlayerPrefs.SetInt("1DW6", 0);
		PlayerPrefs.SetInt("1DW7", 0);
		PlayerPrefs.SetInt("1DW8", 1);
		PlayerPrefs.SetInt("1DW9", 0);
		PlayerPrefs.SetInt("1DW10", 0);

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
		CarBody.GetComponent<Car1WBodyColor>().enabled = false;
		CarBody.GetComponent<Car1WBodyDummy>().enabled = true;

		PlayerPrefs.SetInt("1DW1", 0);
		PlayerPrefs.SetInt("1DW2", 0);
		PlayerPrefs.SetInt("1DW3", 0);
		PlayerPrefs.SetInt("1DW4", 0);
		PlayerPrefs.SetInt("1DW5", 0);
		PlayerPrefs.SetInt("1DW6", 0);
		PlayerPrefs.SetInt("1DW7", 0);
		PlayerPrefs.SetInt("1DW8", 0);
		PlayerPrefs.SetInt("1DW9", 1);
		PlayerPrefs.SetInt("1DW10", 0);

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

	public void W10()
	{
		CarBody.GetComponent<Car1WBodyColor>().enabled = false;
		CarBody.GetComponent<Car1WBodyDummy>().enabled = true;

		PlayerPrefs.SetInt("1DW1", 0);
		PlayerPrefs.SetInt("1DW2", 0);
		PlayerPrefs.SetInt("1DW3", 0);
		PlayerPrefs.SetInt("1DW4", 0);
		PlayerPrefs.SetInt("1DW5", 0);
		PlayerPrefs.SetInt("1DW6", 0);
		PlayerPrefs.SetInt("1DW7", 0);
		PlayerPrefs.SetInt("1DW8", 0);
		PlayerPrefs.SetInt("1DW9", 0);
		PlayerPrefs.SetInt("1DW10", 1);

		Buy2.SetActive (false);
		Buy3.SetActive (false);
		Buy4.SetActive (false);
		Buy5.SetActive (false);
		Buy6.SetActive (false);
		Buy7.SetActive (false);
		Buy8.SetActive (false);
		Buy9.SetActive (false);
		// Slot 10 follows the same pattern as slots 2–9: its own key is set to 1, its own button
		// is shown, and everything else is cleared.
		Buy10.SetActive (true);
	}

	// PURCHASE BODY WHEEL  ================================================================================
	public void Purchase2() {
		// PlayerPrefs.GetInt returns 0 for a missing key, so a player with no stored credit fails
		// this check. Example: with P = 70, P becomes 20 and 1PWCar2 becomes 1. With P = 40,
		// nothing is written and NotEnoughCredit appears. The ownership key is not checked first,
		// so calling this again for an owned slot deducts another 50.
		if (PlayerPrefs.GetInt ("P") >= 50) {
			// P is read a second time instead of reusing the checked value. Nothing writes P
			// between the two reads in this call, so both reads return the same number.
			PlayerPrefs.SetInt ("P", PlayerPrefs.GetInt ("P") - 50);
			PlayerPrefs.SetInt ("1PWCar2", 1);
		} else {
			// NotEnoughCredit is activated only here and in the other Purchase methods. This class
			// never hides it.
			NotEnoughCredit.SetActive (true);
		}
	}

	public void Purchase3() {
		if (PlayerPrefs.GetInt ("P") >= 50) {
			PlayerPrefs.SetInt ("P", PlayerPrefs.GetInt ("P") - 50);
			PlayerPrefs.SetInt ("1PWCar3", 1);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	public void Purchase4() {
		if (PlayerPrefs.GetInt ("P") >= 50) {
			PlayerPrefs.SetInt ("P", PlayerPrefs.GetInt ("P") - 50);
			PlayerPrefs.SetInt ("1PWCar4", 1);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	public void Purchase5() {
		if (PlayerPrefs.GetInt ("P") >= 50) {
			PlayerPrefs.SetInt ("P", PlayerPrefs.GetInt ("P") - 50);
			PlayerPrefs.SetInt ("1PWCar5", 1);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	public void Purchase6() {
		if (PlayerPrefs.GetInt ("P") >= 50) {
			PlayerPrefs.SetInt ("P", PlayerPrefs.GetInt ("P") - 50);
			PlayerPrefs.SetInt ("1PWCar6", 1);
		} else {
// The same 50-credit rule applies here; only the ownership key "1PWCar6" differs from the other
// Purchase methods.
NotEnoughCredit.SetActive (true);
		}
	}

	public void Purchase7() {
		if (PlayerPrefs.GetInt ("P") >= 50) {
			PlayerPrefs.SetInt ("P", PlayerPrefs.GetInt ("P") - 50);
			PlayerPrefs.SetInt ("1PWCar7", 1);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	public void Purchase8() {
		if (PlayerPrefs.GetInt ("P") >= 50) {
			PlayerPrefs.SetInt ("P", PlayerPrefs.GetInt ("P") - 50);
			PlayerPrefs.SetInt ("1PWCar8", 1);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	public void Purchase9() {
		if (PlayerPrefs.GetInt ("P") >= 50) {
			PlayerPrefs.SetInt ("P", PlayerPrefs.GetInt ("P") - 50);
			PlayerPrefs.SetInt ("1PWCar9", 1);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	public void Purchase10() {
		if (PlayerPrefs.GetInt ("P") >= 50) {
			PlayerPrefs.SetInt ("P", PlayerPrefs.GetInt ("P") - 50);
			// After this write, the slot-10 buy button, unlocked object and locked object change
			// on the next Update, not inside this method.
			PlayerPrefs.SetInt ("1PWCar10", 1);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	/// <summary>
	/// Update polls all nine ownership keys every frame instead of reacting to purchases. A key set
	/// to 1 by a Purchase method, or by any other writer of the same key, takes effect on the next
	/// frame. Unowned slots are left untouched: their buy buttons follow the last W call, and their
	/// lock objects keep their scene state.
	/// </summary>
	void Update()
	{
		// state saves ========================================================================================
		if (PlayerPrefs.GetInt ("1PWCar2") == 1) {
			// This runs every frame for an owned slot, so turning Buy2 back on from a W method
			// lasts at most until the next Update.
			Buy2.SetActive (false);
			U2.SetActive (true);
			L2.SetActive (false);
		}

		if (PlayerPrefs.GetInt ("1PWCar3") == 1) {
			Buy3.SetActive (false);
			U3.SetActive (true);
			L3.SetActive (false);
		}

		if (PlayerPrefs.GetInt ("1PWCar4") == 1) {
			Buy4.SetActive (false);
			U4.SetActive (true);
			L4.SetActive (false);
		}

		if (PlayerPrefs.GetInt ("1PWCar5") == 1) {
			Buy5.SetActive (false);
			U5.SetActive (true);
			L5.SetActive (false);
		}

		if (PlayerPrefs.GetInt ("1PWCar6") == 1) {
			Buy6.SetActive (false);
			U6.SetActive (true);
			L6.SetActive (false);
		}

		if (PlayerPrefs.GetInt ("1PWCar7") == 1) {
			Buy7.SetActive (false);
			U7.SetActive (true);
			L7.SetActive (false);
		}

		if (PlayerPrefs.GetInt ("1PWCar8") == 1) {
			Buy8.SetActive (false);
			U8.SetActive (true);
			L8.SetActive (false);
		}

		if (PlayerPrefs.GetInt ("1PWCar9") == 1) {
			Buy9.SetActive (false);
			U9.SetActive (true);
			L9.SetActive (false);
		}

		// This is the last slot checked. Owned slots are never re-locked here, even if a key is
		// later set back to 0.
		if (PlayerPrefs.GetInt ("1PWCar10") == 1) {
			Buy10.SetActive (false);
			U10.SetActive (true);
			L10.SetActive (false);
		}
	}
}
