/*
 * Runs a wheel selection and unlock panel for one car, keeping all of its state in PlayerPrefs
 * instead of in fields. The W methods record which of ten wheel options is chosen under the 9DW
 * keys, switch the car body from its colour component to its dummy component, and show only the
 * matching Buy object. The Purchase methods spend 50 from the P balance to set a 9PWCar flag.
 * Update polls those flags every frame, hiding Buy, showing U and hiding L for each owned option.
 * A purchase therefore reaches the UI on the next frame, with no direct call between the two
 * halves.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;

/// <summary>
/// Every handler writes straight to PlayerPrefs, so selection and purchases persist beyond this
/// object. The public fields must be assigned from outside, because nothing here sets them.
/// </summary>
public class WheelPannelCar9 : MonoBehaviour {
	
	/// <summary>
	/// Must carry both a Car9WBodyColor and a Car9WBodyDummy component. GetComponent returns null
	/// for a missing one, and the enabled assignment in every W method would then throw.
	/// </summary>
	public GameObject CarBody;
	
	/// <summary>
	/// Buy2 to Buy10 pair with options 2 to 10, and option 1 has no Buy object. A W method shows at
	/// most one of them, and Update hides any whose option is already owned.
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
	/// Update shows U2 to U10 once the matching 9PWCar flag is 1, and nothing in this class hides
	/// them again.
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
	/// Update hides L2 to L10 for owned options, and this class never shows them.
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
	/// Any Purchase method activates this when the P balance is under 50, and nothing in this class
	/// deactivates it.
	/// </summary>
	public GameObject NotEnoughCredit;
	
	/// <summary>
	/// Empty, so the initial Buy, U and L state comes from the scene until the first Update applies
	/// stored purchases.
	/// </summary>
	void Start () {
	}
	
	/// <summary>
	/// Selects option 1. Every W method takes the same three steps and differs only in which 9DW
	/// key gets 1 and which Buy object is shown.
	/// </summary>
	public void W1 () {
		// Switches CarBody from Car9WBodyColor to Car9WBodyDummy. Both flags are set on every
		// call, so repeated calls leave the same state.
		CarBody.GetComponent<Car9WBodyColor>().enabled = false;
		CarBody.GetComponent<Car9WBodyDummy>().enabled = true;
		
		// All ten 9DW keys are rewritten so that exactly one holds 1. The selected option is the
		// key that is set to 1, and any earlier choice is cleared.
		PlayerPrefs.SetInt("9DW1", 1);
		PlayerPrefs.SetInt("9DW2", 0);
		PlayerPrefs.SetInt("9DW3", 0);
		PlayerPrefs.SetInt("9DW4", 0);
		PlayerPrefs.SetInt("9DW5", 0);
		PlayerPrefs.SetInt("9DW6", 0);
		PlayerPrefs.SetInt("9DW7", 0);
		PlayerPrefs.SetInt("9DW8", 0);
		PlayerPrefs.SetInt("9DW9", 0);
		PlayerPrefs.SetInt("9DW10", 0);
		
		// There is no Buy1, so choosing option 1 hides every Buy object.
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
	/// Same steps as W1, but it marks 9DW2 and shows only Buy2.
	/// </summary>
	public void W2 () {
		CarBody.GetComponent<Car9WBodyColor>().enabled = false;
		CarBody.GetComponent<Car9WBodyDummy>().enabled = true;
		
		PlayerPrefs.SetInt("9DW1", 0);
		PlayerPrefs.SetInt("9DW2", 1);
		PlayerPrefs.SetInt("9DW3", 0);
		PlayerPrefs.SetInt("9DW4", 0);
		PlayerPrefs.SetInt("9DW5", 0);
		PlayerPrefs.SetInt("9DW6", 0);
		PlayerPrefs.SetInt("9DW7", 0);
		PlayerPrefs.SetInt("9DW8", 0);
		PlayerPrefs.SetInt("9DW9", 0);
		PlayerPrefs.SetInt("9DW10", 0);
		
		// Buy2 is shown even if option 2 is owned. The next Update hides it again because 9PWCar2
		// is 1, so an owned option never keeps a visible Buy object.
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
	/// W3 to W9 repeat the pattern, each with its own 9DW key set to 1 and its own Buy object
	/// shown.
	/// </summary>
	public void W3 () {
		CarBody.GetComponent<Car9WBodyColor>().enabled = false;
		CarBody.GetComponent<Car9WBodyDummy>().enabled = true;
		
		PlayerPrefs.SetInt("9DW1", 0);
		PlayerPrefs.SetInt("9DW2", 0);
		PlayerPrefs.SetInt("9DW3", 1);
		PlayerPrefs.SetInt("9DW4", 0);
		PlayerPrefs.SetInt("9DW5", 0);
		PlayerPrefs.SetInt("9DW6", 0);
		PlayerPrefs.SetInt("9DW7", 0);
		PlayerPrefs.SetInt("9DW8", 0);
		PlayerPrefs.SetInt("9DW9", 0);
		PlayerPrefs.SetInt("9DW10", 0);
		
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
		CarBody.GetComponent<Car9WBodyColor>().enabled = false;
		CarBody.GetComponent<Car9WBodyDummy>().enabled = true;
		
		PlayerPrefs.SetInt("9DW1", 0);
		PlayerPrefs.SetInt("9DW2", 0);
		PlayerPrefs.SetInt("9DW3", 0);
		PlayerPrefs.SetInt("9DW4", 1);
		PlayerPrefs.SetInt("9DW5", 0);
		PlayerPrefs.SetInt("9DW6", 0);
		PlayerPrefs.SetInt("9DW7", 0);
		PlayerPrefs.SetInt("9DW8", 0);
		PlayerPrefs.SetInt("9DW9", 0);
		PlayerPrefs.SetInt("9DW10", 0);
		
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
		CarBody.GetComponent<Car9WBodyColor>().enabled = false;
		CarBody.GetComponent<Car9WBodyDummy>().enabled = true;
		
		PlayerPrefs.SetInt("9DW1", 0);
		PlayerPrefs.SetInt("9DW2", 0);
		PlayerPrefs.SetInt("9DW3", 0);
		PlayerPrefs.SetInt("9DW4", 0);
		PlayerPrefs.SetInt("9DW5", 1);
		PlayerPrefs.SetInt("9DW6", 0);
		PlayerPrefs.SetInt("9DW7", 0);
		PlayerPrefs.SetInt("9DW8", 0);
		PlayerPrefs.SetInt("9DW9", 0);
		PlayerPrefs.SetInt("9DW10", 0);
		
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
		CarBody.GetComponent<Car9WBodyColor>().enabled = false;
		CarBody.GetComponent<Car9WBodyDummy>().enabled = true;
		
		PlayerPrefs.SetInt("9DW1", 0);
		PlayerPrefs.SetInt("9DW2", 0);
		PlayerPrefs.SetInt("9DW3", 0);
		PlayerPrefs.SetInt("9DW4", 0);
		PlayerPrefs.SetInt("9DW5", 0);
		PlayerPrefs.SetInt("9DW6", 1);
		PlayerPrefs.SetInt("9DW7", 0);
		PlayerPrefs.SetInt("9DW8", 0);
		PlayerPrefs.SetInt("9DW9", 0);
		PlayerPrefs.SetInt("9DW10", 0);
		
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
		CarBody.GetComponent<Car9WBodyColor>().enabled = false;
		CarBody.GetComponent<Car9WBodyDummy>().enabled = true;
		
		PlayerPrefs.SetInt("9DW1", 0);
		PlayerPrefs.SetInt("9DW2", 0);
		PlayerPrefs.SetInt("9DW3", 0);
		PlayerPrefs.SetInt("9DW4", 0);
		PlayerPrefs.SetInt("9DW5", 0);
		PlayerPrefs.SetInt("9DW6", 0);
		PlayerPrefs.SetInt("9DW7", 1);
		PlayerPrefs.SetInt("9DW8", 0);
		PlayerPrefs.SetInt("9DW9", 0);
		PlayerPrefs.SetInt("9DW10", 0);
		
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
		CarBody.GetComponent<Car9WBodyColor>().enabled = false;
		CarBody.GetComponent<Car9WBodyDummy>().enabled = true;
		
		PlayerPrefs.SetInt("9DW1", 0);
		PlayerPrefs.SetInt("9DW2", 0);
		PlayerPrefs.SetInt("9DW3", 0);
		PlayerPrefs.SetInt("9DW4", 0);
		PlayerPrefs.SetInt("9DW5", 0);
		PlayerPrefs.SetInt("9DW6", 0);
		PlayerPrefs.SetInt("9DW7", 0);
		PlayerPrefs.SetInt("9DW8", 1);
		PlayerPrefs.SetInt("9DW9", 0);
		PlayerPrefs.SetInt("9DW10", 0);
		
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
		CarBody.GetComponent<Car9WBodyColor>().enabled = false;
		CarBody.GetComponent<Car9WBodyDummy>().enabled = true;
		
		PlayerPrefs.SetInt("9DW1", 0);
		PlayerPrefs.SetInt("9DW2", 0);
		PlayerPrefs.SetInt("9DW3", 0);
		PlayerPrefs.SetInt("9DW4", 0);
		PlayerPrefs.SetInt("9DW5", 0);
		PlayerPrefs.SetInt("9DW6", 0);
		PlayerPrefs.SetInt("9DW7", 0);
		PlayerPrefs.SetInt("9DW8", 0);
		PlayerPrefs.SetInt("9DW9", 1);
		PlayerPrefs.SetInt("9DW10", 0);
		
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
	/// The last of the series marks 9DW10 and shows Buy10.
	/// </summary>
	public void W10 () {
		CarBody.GetComponent<Car9WBodyColor>().enabled = false;
		CarBody.GetComponent<Car9WBodyDummy>().enabled = true;
		
		PlayerPrefs.SetInt("9DW1", 0);
		PlayerPrefs.SetInt("9DW2", 0);
		PlayerPrefs.SetInt("9DW3", 0);
		PlayerPrefs.SetInt("9DW4", 0);
		PlayerPrefs.SetInt("9DW5", 0);
		PlayerPrefs.SetInt("9DW6", 0);
		PlayerPrefs.SetInt("9DW7", 0);
		PlayerPrefs.SetInt("9DW8", 0);
		PlayerPrefs.SetInt("9DW9", 0);
		PlayerPrefs.SetInt("9DW10", 1);
		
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
 	/// Unlocks option 2 for 50 from the balance stored under P. Purchase3 to Purchase10 differ only
 	/// in the 9PWCar key they set.
 	/// </summary>
 	public void Purchase2 () {
  		// GetInt returns 0 for a missing key, so with no stored balance the check fails. For
  		// example, P = 120 passes and leaves 70, while P = 49 fails and changes nothing.
  		if (PlayerPrefs.GetInt("P") >= 50)
 		{  
  			// The balance is lowered before the flag is set. Update reads 9PWCar2 on the next
  			// frame, hides Buy2 and L2, and shows U2.
  			PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 50);
  			PlayerPrefs.SetInt("9PWCar2", 1);
  		}
  		else 
 		{
            // On failure only the warning object is shown, and the balance and the flag stay as
            // they were.
            NotEnoughCredit.SetActive(true);
  		}
	}
	
	public void Purchase3 () {
  		if (PlayerPrefs.GetInt("P") >= 50)
 		{  
  			PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 50);
  			PlayerPrefs.SetInt("9PWCar3", 1);
  		}
  		else 
 		{
            NotEnoughCredit.SetActive(true);
  		}
	}
	
	public void Purchase4 () {
  		if (PlayerPrefs.GetInt("P") >= 50)
 		{  
  			PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 50);
  			PlayerPrefs.SetInt("9PWCar4", 1);
  		}
  		else 
 		{
            NotEnoughCredit.SetActive(true);
  		}
	}
	
	public void Purchase5 () {
  		if (PlayerPrefs.GetInt("P") >= 50)
 		{  
  			PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 50);
  			PlayerPrefs.SetInt("9PWCar5", 1);
  		}
  		else 
 		{
            NotEnoughCredit.SetActive(true);
  		}
	}
	
	public void Purchase6 () {
 		if (PlayerPrefs.GetInt("P") >= 50)
 		{  
  			PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 50);
  			PlayerPrefs.SetInt("9PWCar6", 1);
  		}
  		else 
 		{
            NotEnoughCredit.SetActive(true);
  		}  
	}
	
	public void Purchase7 () {
   		if (PlayerPrefs.GetInt("P") >= 50) {  
  			PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 50);
  			PlayerPrefs.SetInt("9PWCar7", 1);
  		}
  		else {
            NotEnoughCredit.SetActive(true);
  		}  
	}
	
	public void Purchase8 () {
 		if (PlayerPrefs.GetInt("P") >= 50) {  
  			PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 50);
  			PlayerPrefs.SetInt("9PWCar8", 1);
  		}
  		else {
            NotEnoughCredit.SetActive(true);
  		} 
	}
	
	public void Purchase9 () {
  		if (PlayerPrefs.GetInt("P") >= 50) {  
  			PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 50);
  			PlayerPrefs.SetInt("9PWCar9", 1);
  		}
  		else {
            NotEnoughCredit.SetActive(true);
  		} 
	}
	
	/// <summary>
	/// The last purchase sets 9PWCar10, which Update ties to Buy10, U10 and L10.
	/// </summary>
	public void Purchase10 () {
  		if (PlayerPrefs.GetInt("P") >= 50) {  
  			PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 50);
  			PlayerPrefs.SetInt("9PWCar10", 1);
  		}
  		else {
            NotEnoughCredit.SetActive(true);
  		} 
	}
	
	/// <summary>
	/// Polls the nine purchase flags every frame and forces the owned look for each one. It never
	/// undoes that look, so resetting a 9PWCar key to 0 leaves the shown U and the hidden Buy and L
	/// in place.
	/// </summary>
	void Update () {
		// Only a value of exactly 1 counts as owned. The missing-key default of 0, or any other
		// value, skips the block.
		if (PlayerPrefs.GetInt("9PWCar2") == 1) {
  			Buy2.SetActive(false);
			U2.SetActive(true);
			L2.SetActive(false);
  		}
		
  		if (PlayerPrefs.GetInt("9PWCar3") == 1) {
  			Buy3.SetActive(false);
			U3.SetActive(true);
			L3.SetActive(false);
  		}
		
		if (PlayerPrefs.GetInt("9PWCar4") == 1) {
  			Buy4.SetActive(false);
			U4.SetActive(true);
			L4.SetActive(false);
  		}
		
		if (PlayerPrefs.GetInt("9PWCar5") == 1) {
  			Buy5.SetActive(false);
			U5.SetActive(true);
			L5.SetActive(false);
  		}
		
		if (PlayerPrefs.GetInt("9PWCar6") == 1) {
  			Buy6.SetActive(false);
			U6.SetActive(true);
			L6.SetActive(false);
  		}
		
		if (PlayerPrefs.GetInt("9PWCar7") == 1) {
  			Buy7.SetActive(false);
			U7.SetActive(true);
			L7.SetActive(false);
  		}
		
		if (PlayerPrefs.GetInt("9PWCar8") == 1) {
  			Buy8.SetActive(false);
			U8.SetActive(true);
			L8.SetActive(false);
  		}
		
		if (PlayerPrefs.GetInt("9PWCar9") == 1) {
  			Buy9.SetActive(false);
			U9.SetActive(true);
			L9.SetActive(false);
  		}
		
		// Only options 2 to 10 are checked here, because option 1 has no flag and no Purchase
		// method.
		if (PlayerPrefs.GetInt("9PWCar10") == 1) {
  			Buy10.SetActive(false);
			U10.SetActive(true);
			L10.SetActive(false);
  		}		      
	}
}
