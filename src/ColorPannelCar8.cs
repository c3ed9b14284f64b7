/*
 * Runs a color shop for one car body, with all state kept in PlayerPrefs. The ten color handlers
 * switch the body from its Car8BodyColor component to its Car8BodyDummy component. Each one sets
 * exactly one of the flags 8DC1 to 8DC10 to 1 and shows only the Buy button whose number matches
 * that index. The Purchase handlers trade 50 of the stored "P" value for an 8PCar flag. Update
 * reads those flags every frame and swaps the matching Buy, U and L objects. A Buy button that a
 * color handler turns on for an already bought color is therefore turned off again on the next
 * frame.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;
using UnityEngine.UI;
using GoogleMobileAds.Api;
using GoogleMobileAds;

public class ColorPannelCar8 : MonoBehaviour {

	//Selects white as the car body color
	//Disables the car 8 body color script
	//Enables the car 8 body dummy script
	//Updates playerprefs storing which car color is selected
	//Disables all of the purchase buttons
	//This disable and enable pattern repeats in each of the following functions

	public GameObject CarBody;
	/// <summary>
	/// Buy2 to Buy10 share their index with the 8DC flags, the Purchase methods and the 8PCar keys.
	/// There is no Buy1 because index 1 has no purchase path here.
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
	/// Update only ever activates these, once the 8PCar flag with the same index reads 1.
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
	/// Update only ever deactivates these, under the same condition as the U objects.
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
	/// Purchase methods only ever activate this object; nothing in this class hides it again.
	/// </summary>
	public GameObject NotEnoughCredit;
	
/// <summary>
/// This is empty, so the first visible state comes from Update on the first frame.
/// </summary>
void Start () {

}
	
	/// <summary>
	/// Index 1 is the only selection that leaves every Buy button hidden, so it never offers a
	/// purchase.
	/// </summary>
	public void White(){
		CarBody.GetComponent<Car8BodyColor> ().enabled = false;
		CarBody.GetComponent<Car8BodyDummy> ().enabled = true;
		PlayerPrefs.SetInt("8DC1", 1);
		
		// All ten flags are rewritten on every selection, so after any handler runs exactly one
		// 8DC flag holds 1 and the previous choice is cleared.
		PlayerPrefs.SetInt ("8DC2", 0);
		PlayerPrefs.SetInt ("8DC3", 0);
		PlayerPrefs.SetInt ("8DC4", 0);
		PlayerPrefs.SetInt ("8DC5", 0);
		PlayerPrefs.SetInt ("8DC6", 0);
		PlayerPrefs.SetInt ("8DC7", 0);
		PlayerPrefs.SetInt ("8DC8", 0);
		PlayerPrefs.SetInt ("8DC9", 0);
		PlayerPrefs.SetInt ("8DC10", 0);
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
	/// This writes index 2 and shows Buy2 even when 8PCar2 is already 1. In that case Update hides
	/// Buy2 again on the next frame and shows U2.
	/// </summary>
	public void Red(){
		CarBody.GetComponent<Car8BodyColor> ().enabled = false;
		CarBody.GetComponent<Car8BodyDummy> ().enabled = true;
		PlayerPrefs.SetInt("8DC1", 0);
		
		PlayerPrefs.SetInt ("8DC2", 1);
		PlayerPrefs.SetInt ("8DC3", 0);
		PlayerPrefs.SetInt ("8DC4", 0);
		PlayerPrefs.SetInt ("8DC5", 0);
		PlayerPrefs.SetInt ("8DC6", 0);
		PlayerPrefs.SetInt ("8DC7", 0);
		PlayerPrefs.SetInt ("8DC8", 0);
		PlayerPrefs.SetInt ("8DC9", 0);
		PlayerPrefs.SetInt ("8DC10", 0);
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
	/// Same steps as Red with index 3. Only Buy3 is shown, and the other eight buttons are hidden
	/// even if a different one was visible before.
	/// </summary>
	public void Orange(){
		CarBody.GetComponent<Car8BodyColor> ().enabled = false;
		CarBody.GetComponent<Car8BodyDummy> ().enabled = true;
		PlayerPrefs.SetInt("8DC1", 0);
		
		PlayerPrefs.SetInt ("8DC2", 0);
		PlayerPrefs.SetInt ("8DC3", 1);
		PlayerPrefs.SetInt ("8DC4", 0);
		PlayerPrefs.SetInt ("8DC5", 0);
		PlayerPrefs.SetInt ("8DC6", 0);
		PlayerPrefs.SetInt ("8DC7", 0);
		PlayerPrefs.SetInt ("8DC8", 0);
		PlayerPrefs.SetInt ("8DC9", 0);
		PlayerPrefs.SetInt ("8DC10", 0);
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
	/// Index 4, and Buy4 is the only button left active.
	/// </summary>
	public void Yellow(){
		CarBody.GetComponent<Car8BodyColor> ().enabled = false;
		CarBody.GetComponent<Car8BodyDummy> ().enabled = true;
		PlayerPrefs.SetInt("8DC1", 0);
		
		PlayerPrefs.SetInt ("8DC2", 0);
		PlayerPrefs.SetInt ("8DC3", 0);
		PlayerPrefs.SetInt ("8DC4", 1);
		PlayerPrefs.SetInt ("8DC5", 0);
		PlayerPrefs.SetInt ("8DC6", 0);
		PlayerPrefs.SetInt ("8DC7", 0);
		PlayerPrefs.SetInt ("8DC8", 0);
		PlayerPrefs.SetInt ("8DC9", 0);
		PlayerPrefs.SetInt ("8DC10", 0);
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
	/// Index 5, and Buy5 is the only button left active.
	/// </summary>
	public void Green(){
		CarBody.GetComponent<Car8BodyColor> ().enabled = false;
		CarBody.GetComponent<Car8BodyDummy> ().enabled = true;
		PlayerPrefs.SetInt("8DC1", 0);
		
		PlayerPrefs.SetInt ("8DC2", 0);
		PlayerPrefs.SetInt ("8DC3", 0);
		PlayerPrefs.SetInt ("8DC4", 0);
		PlayerPrefs.SetInt ("8DC5", 1);
		PlayerPrefs.SetInt ("8DC6", 0);
		PlayerPrefs.SetInt ("8DC7", 0);
		PlayerPrefs.SetInt ("8DC8", 0);
		PlayerPrefs.SetInt ("8DC9", 0);
		PlayerPrefs.SetInt ("8DC10", 0);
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
	/// Index 6, and Buy6 is the only button left active.
	/// </summary>
	public void LightGreen(){
		CarBody.GetComponent<Car8BodyColor> ().enabled = false;
		CarBody.GetComponent<Car8BodyDummy> ().enabled = true;
		PlayerPrefs.SetInt("8DC1", 0);
		
		PlayerPrefs.SetInt ("8DC2", 0);
		PlayerPrefs.SetInt ("8DC3", 0);
		PlayerPrefs.SetInt ("8DC4", 0);
		PlayerPrefs.SetInt ("8DC5", 0);
		PlayerPrefs.SetInt ("8DC6", 1);
		PlayerPrefs.SetInt ("8DC7", 0);
		PlayerPrefs.SetInt ("8DC8", 0);
		PlayerPrefs.SetInt ("8DC9", 0);
		PlayerPrefs.SetInt ("8DC10", 0);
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
	/// Index 7, and Buy7 is the only button left active.
	/// </summary>
	public void LightBlue(){
		CarBody.GetComponent<Car8BodyColor> ().enabled = false;
		CarBody.GetComponent<Car8BodyDummy> ().enabled = true;
		PlayerPrefs.SetInt("8DC1", 0);
		
		PlayerPrefs.SetInt ("8DC2", 0);
		PlayerPrefs.SetInt ("8DC3", 0);
		PlayerPrefs.SetInt ("8DC4", 0);
		PlayerPrefs.SetInt ("8DC5", 0);
		PlayerPrefs.SetInt ("8DC6", 0);
		PlayerPrefs.SetInt ("8DC7", 1);
		PlayerPrefs.SetInt ("8DC8", 0);
		PlayerPrefs.SetInt ("8DC9", 0);
		PlayerPrefs.SetInt ("8DC10", 0);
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
	/// Index 8, and Buy8 is the only button left active.
	/// </summary>
	public void Blue(){
		CarBody.GetComponent<Car8BodyColor> ().enabled = false;
		CarBody.GetComponent<Car8BodyDummy> ().enabled = true;
		PlayerPrefs.SetInt("8DC1", 0);
		
		PlayerPrefs.SetInt ("8DC2", 0);
		PlayerPrefs.SetInt ("8DC3", 0);
		PlayerPrefs.SetInt ("8DC4", 0);
		PlayerPrefs.SetInt ("8DC5", 0);
		PlayerPrefs.SetInt ("8DC6", 0);
		PlayerPrefs.SetInt ("8DC7", 0);
		PlayerPrefs.SetInt ("8DC8", 1);
		PlayerPrefs.SetInt ("8DC9", 0);
		PlayerPrefs.SetInt ("8DC10", 0);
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
	/// Index 9, and Buy9 is the only button left active.
	/// </summary>
	public void Grey(){
		CarBody.GetComponent<Car8BodyColor> ().enabled = false;
		CarBody.GetComponent<Car8BodyDummy> ().enabled = true;
		PlayerPrefs.SetInt("8DC1", 0);
		
		PlayerPrefs.SetInt ("8DC2", 0);
		PlayerPrefs.SetInt ("8DC3", 0);
		PlayerPrefs.SetInt ("8DC4", 0);
		PlayerPrefs.SetInt ("8DC5", 0);
		PlayerPrefs.SetInt ("8DC6", 0);
		PlayerPrefs.SetInt ("8DC7", 0);
		PlayerPrefs.SetInt ("8DC8", 0);
		PlayerPrefs.SetInt ("8DC9", 1);
		PlayerPrefs.SetInt ("8DC10", 0);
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
	/// Index 10 is the last flag. Buy10 is the only button left active.
	/// </summary>
	public void Pink(){
		CarBody.GetComponent<Car8BodyColor> ().enabled = false;
		CarBody.GetComponent<Car8BodyDummy> ().enabled = true;
		PlayerPrefs.SetInt("8DC1", 0);
		
		PlayerPrefs.SetInt ("8DC2", 0);
		PlayerPrefs.SetInt ("8DC3", 0);
		PlayerPrefs.SetInt ("8DC4", 0);
		PlayerPrefs.SetInt ("8DC5", 0);
		PlayerPrefs.SetInt ("8DC6", 0);
		PlayerPrefs.SetInt ("8DC7", 0);
		PlayerPrefs.SetInt ("8DC8", 0);
		PlayerPrefs.SetInt ("8DC9", 0);
		PlayerPrefs.SetInt ("8DC10", 1);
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

	//Purchase logic commences

	public void Purchase2 () {
		//Is there enough credit?
		if (PlayerPrefs.GetInt ("P") >= 50) {
			//If yes, take away the credit
			// A missing "P" key reads as 0, so a player with no stored credit always reaches the
			// else branch. For example, 120 credit becomes 70 after one purchase.
			// Credit is written back before the unlock flag. Both go through PlayerPrefs, so both
			// are read back by Update on the next frame.
			PlayerPrefs.SetInt ("P", PlayerPrefs.GetInt ("P") - 50);
			
			//Marks this car body color as purchased
			PlayerPrefs.SetInt("8PCar2", 1);
		} else {
			//If there is less than 50 credit, enable message: "Not Enough Credit!"
			NotEnoughCredit.SetActive (true);
		}	
		
	}
	
	/// <summary>
	/// Same rule as Purchase2 but writes 8PCar3. The 8PCar3 flag is not checked first, so a second
	/// call still takes another 50 and rewrites the same 1.
	/// </summary>
	public void Purchase3 () {
		// The comparison is inclusive, so exactly 50 succeeds and leaves "P" at 0, while 49 shows
		// the message and changes nothing.
		if (PlayerPrefs.GetInt ("P") >= 50) {
			PlayerPrefs.SetInt ("P", PlayerPrefs.GetInt ("P") - 50);
			
			PlayerPrefs.SetInt("8PCar3", 1);
		} else {
			// Nothing is written on this branch, so the stored credit and the unlock flag stay as
			// they were.
			NotEnoughCredit.SetActive (true);
		}	
		
	}

	/// <summary>
	/// Writes 8PCar4 on success. Update then hides Buy4 and shows U4 on the next frame.
	/// </summary>
	public void Purchase4 () {
		if (PlayerPrefs.GetInt ("P") >= 50) {
			PlayerPrefs.SetInt ("P", PlayerPrefs.GetInt ("P") - 50);
			
			PlayerPrefs.SetInt("8PCar4", 1);
		} else {
			NotEnoughCredit.SetActive (true);
		}	
		
	}

	/// <summary>
	/// Writes 8PCar5 on success, with the same 50 cost and the same inclusive check.
	/// </summary>
	public void Purchase5 () {
		if (PlayerPrefs.GetInt ("P") >= 50) {
			PlayerPrefs.SetInt ("P", PlayerPrefs.GetInt ("P") - 50);
			
			PlayerPrefs.SetInt("8PCar5", 1);
		} else {
			NotEnoughCredit.SetActive (true);
		}	
		
	}
	
	/// <summary>
	/// Writes 8PCar6 on success. With 100 credit, buying 6 and then 7 leaves 0.
	/// </summary>
	public void Purchase6 () {
		if (PlayerPrefs.GetInt ("P") >= 50) {
			PlayerPrefs.SetInt ("P", PlayerPrefs.GetInt ("P") - 50);
			
			PlayerPrefs.SetInt("8PCar6", 1);
		} else {
			NotEnoughCredit.SetActive (true);
		}	
		
	}
	
	/// <summary>
	/// Writes 8PCar7 on success. If the first purchase took credit to 0, a second call here fails
	/// and shows the message.
	/// </summary>
	public void Purchase7 () {
		if (PlayerPrefs.GetInt ("P") >= 50) {
			PlayerPrefs.SetInt ("P", PlayerPrefs.GetInt ("P") - 50);
			
			PlayerPrefs.SetInt("8PCar7", 1);
		} else {
			NotEnoughCredit.SetActive (true);
		}	
		
	}
	
	/// <summary>
	/// Writes 8PCar8 on success, with the same 50 cost and the same inclusive check.
	/// </summary>
	public void Purchase8 () {
		if (PlayerPrefs.GetInt ("P") >= 50) {
			PlayerPrefs.SetInt ("P", PlayerPrefs.GetInt ("P") - 50);
			
			PlayerPrefs.SetInt("8PCar8", 1);
		} else {
			NotEnoughCredit.SetActive (true);
		}	
		
	}
	
	/// <summary>
	/// Writes 8PCar9 on success, with the same 50 cost and the same inclusive check.
	/// </summary>
	public void Purchase9 () {
		if (PlayerPrefs.GetInt ("P") >= 50) {
			PlayerPrefs.SetInt ("P", PlayerPrefs.GetInt ("P") - 50);
			
			PlayerPrefs.SetInt("8PCar9", 1);
		} else {
			NotEnoughCredit.SetActive (true);
		}	
		
	}
	
	/// <summary>
	/// Writes 8PCar10 on success, the highest index the Update checks read.
	/// </summary>
	public void Purchase10 () {
		if (PlayerPrefs.GetInt ("P") >= 50) {
			PlayerPrefs.SetInt ("P", PlayerPrefs.GetInt ("P") - 50);
			
			PlayerPrefs.SetInt("8PCar10", 1);
		} else {
			NotEnoughCredit.SetActive (true);
		}	
		
	}
	
	/// <summary>
	/// This polls all nine 8PCar flags every frame instead of reacting to the purchase call. Only
	/// the value 1 triggers a change, and a missing key reads as 0 and leaves the objects as they
	/// are. The blocks only ever move objects toward the purchased state, so clearing a flag later
	/// does not bring back a Buy or L object.
	/// </summary>
	void Update () {
		//Updates the player's garage collection, unlocking color options!
		
		if(PlayerPrefs.GetInt("8PCar2") == 1){
			// Running each frame is what overrides a color handler that set Buy2 active after the
			// purchase.
			Buy2.SetActive (false);
			U2.SetActive (true);
			L2.SetActive (false);
		}
		
		// Same three-way swap for index 3, independent of every other index.
		if(PlayerPrefs.GetInt("8PCar3") == 1){
			Buy3.SetActive (false);
			U3.SetActive (true);
			L3.SetActive (false);
		}
		
		// Same three-way swap for index 4.
		if(PlayerPrefs.GetInt("8PCar4") == 1){
			Buy4.SetActive (false);
			U4.SetActive (true);
			L4.SetActive (false);
		}
		
		// Same three-way swap for index 5.
		if(PlayerPrefs.GetInt("8PCar5") == 1){
			Buy5.SetActive (false);
			U5.SetActive (true);
			L5.SetActive (false);
		}
		
		// Same three-way swap for index 6.
		if(PlayerPrefs.GetInt("8PCar6") == 1){
			Buy6.SetActive (false);
			U6.SetActive (true);
			L6.SetActive (false);
		}
		
		// Same three-way swap for index 7.
		if(PlayerPrefs.GetInt("8PCar7") == 1){
			Buy7.SetActive (false);
			U7.SetActive (true);
			L7.SetActive (false);
		}
		
		// Same three-way swap for index 8.
		if(PlayerPrefs.GetInt("8PCar8") == 1){
			Buy8.SetActive (false);
			U8.SetActive (true);
			L8.SetActive (false);
		}
		
		// Same three-way swap for index 9.
		if(PlayerPrefs.GetInt("8PCar9") == 1){
			Buy9.SetActive (false);
			U9.SetActive (true);
			L9.SetActive (false);
		}
		
		// Same three-way swap for index 10, the last flag this class writes.
		if(PlayerPrefs.GetInt("8PCar10") == 1){
			Buy10.SetActive (false);
			U10.SetActive (true);
			L10.SetActive (false);
		}
	}
}
