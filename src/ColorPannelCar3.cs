/*
 * Runs a paint and unlock panel for one car, keeping all of its state in PlayerPrefs. Each colour
 * method switches CarBody from Car3BodyColor to Car3BodyDummy, writes a one-hot pattern across
 * keys 3DC1 to 3DC10, and shows only the matching Buy button. The Purchase methods spend 50 from
 * the "P" balance and set a 3PCarN flag, or show NotEnoughCredit. Update polls those flags every
 * frame and, once one is set, hides that Buy button and swaps its L object for its U object, so a
 * colour click followed by a purchase ends with the colour unlocked.
 */
using UnityEngine;

public class ColorPannelCar3 : MonoBehaviour {

	/// <summary>
	/// Must carry both Car3BodyColor and Car3BodyDummy components, because every colour method
	/// looks both up with GetComponent on each call.
	/// </summary>
	public GameObject CarBody;

	/// <summary>
	/// Nothing is set up here, so the first state of the Buy, U and L objects comes from the scene
	/// until a colour method or Update changes it.
	/// </summary>
	void Start () {
		
	}
	/// <summary>
	/// Index 1 has no Buy field or 3PCar flag, so this colour hides all nine purchase buttons
	/// instead of showing one.
	/// </summary>
	public void White () {
		// Every colour method makes this same switch, so the body component in use does not depend
		// on the colour; the choice reaches other code only through the 3DC keys.
		CarBody.GetComponent<Car3BodyColor>().enabled = false;
		CarBody.GetComponent<Car3BodyDummy>().enabled = true;
		// Writing all ten keys keeps exactly one of them at 1 as long as only these methods write
		// them, so whatever reads 3DC1..3DC10 can find the selection by finding the single 1.
		PlayerPrefs.SetInt("3DC1",1);
		PlayerPrefs.SetInt("3DC2",0);
		PlayerPrefs.SetInt("3DC3",0);
		PlayerPrefs.SetInt("3DC4",0);
		PlayerPrefs.SetInt("3DC5",0);
		PlayerPrefs.SetInt("3DC6",0);
		PlayerPrefs.SetInt("3DC7",0);
		PlayerPrefs.SetInt("3DC8",0);
		PlayerPrefs.SetInt("3DC9",0);
		PlayerPrefs.SetInt("3DC10",0);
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
	/// Index 2 pairs key 3DC2 with Buy2 and flag 3PCar2; each later colour follows the same index
	/// (Orange 3, Yellow 4 ... Pink 10).
	/// </summary>
	public void Red () {
		CarBody.GetComponent<Car3BodyColor>().enabled = false;
		CarBody.GetComponent<Car3BodyDummy>().enabled = true;
		PlayerPrefs.SetInt("3DC1",0);
		PlayerPrefs.SetInt("3DC2",1);
		PlayerPrefs.SetInt("3DC3",0);
		PlayerPrefs.SetInt("3DC4",0);
		PlayerPrefs.SetInt("3DC5",0);
		PlayerPrefs.SetInt("3DC6",0);
		PlayerPrefs.SetInt("3DC7",0);
		PlayerPrefs.SetInt("3DC8",0);
		PlayerPrefs.SetInt("3DC9",0);
		PlayerPrefs.SetInt("3DC10",0);
		// Buy2 is shown even if car 2 is already bought; Update then hides it again, at the latest
		// on the next frame, because 3PCar2 is 1.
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
	/// Same pattern as Red with index 3: key 3DC3, button Buy3.
	/// </summary>
	public void Orange () {
		CarBody.GetComponent<Car3BodyColor>().enabled = false;
		CarBody.GetComponent<Car3BodyDummy>().enabled = true;
		PlayerPrefs.SetInt("3DC1",0);
		PlayerPrefs.SetInt("3DC2",0);
		PlayerPrefs.SetInt("3DC3",1);
		PlayerPrefs.SetInt("3DC4",0);
		PlayerPrefs.SetInt("3DC5",0);
		PlayerPrefs.SetInt("3DC6",0);
		PlayerPrefs.SetInt("3DC7",0);
		PlayerPrefs.SetInt("3DC8",0);
		PlayerPrefs.SetInt("3DC9",0);
		PlayerPrefs.SetInt("3DC10",0);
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
	/// Index 4: key 3DC4, button Buy4.
	/// </summary>
	public void Yellow () {
		CarBody.GetComponent<Car3BodyColor>().enabled = false;
		CarBody.GetComponent<Car3BodyDummy>().enabled = true;
		PlayerPrefs.SetInt("3DC1",0);
		PlayerPrefs.SetInt("3DC2",0);
		PlayerPrefs.SetInt("3DC3",0);
		PlayerPrefs.SetInt("3DC4",1);
		PlayerPrefs.SetInt("3DC5",0);
		PlayerPrefs.SetInt("3DC6",0);
		PlayerPrefs.SetInt("3DC7",0);
		PlayerPrefs.SetInt("3DC8",0);
		PlayerPrefs.SetInt("3DC9",0);
		PlayerPrefs.SetInt("3DC10",0);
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
	/// Index 5: key 3DC5, button Buy5.
	/// </summary>
	public void Green () {
		CarBody.GetComponent<Car3BodyColor>().enabled = false;
		CarBody.GetComponent<Car3BodyDummy>().enabled = true;
		PlayerPrefs.SetInt("3DC1",0);
		PlayerPrefs.SetInt("3DC2",0);
		PlayerPrefs.SetInt("3DC3",0);
		PlayerPrefs.SetInt("3DC4",0);
		PlayerPrefs.SetInt("3DC5",1);
		PlayerPrefs.SetInt("3DC6",0);
		PlayerPrefs.SetInt("3DC7",0);
		PlayerPrefs.SetInt("3DC8",0);
		PlayerPrefs.SetInt("3DC9",0);
		PlayerPrefs.SetInt("3DC10",0);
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
	/// Index 6: key 3DC6, button Buy6.
	/// </summary>
	public void LightGreen () {
		CarBody.GetComponent<Car3BodyColor>().enabled = false;
		CarBody.GetComponent<Car3BodyDummy>().enabled = true;
		PlayerPrefs.SetInt("3DC1",0);
		PlayerPrefs.SetInt("3DC2",0);
		PlayerPrefs.SetInt("3DC3",0);
		PlayerPrefs.SetInt("3DC4",0);
		PlayerPrefs.SetInt("3DC5",0);
		PlayerPrefs.SetInt("3DC6",1);
		PlayerPrefs.SetInt("3DC7",0);
		PlayerPrefs.SetInt("3DC8",0);
		PlayerPrefs.SetInt("3DC9",0);
		PlayerPrefs.SetInt("3DC10",0);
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
	/// Index 7: key 3DC7, button Buy7.
	/// </summary>
	public void LightBlue () {
		CarBody.GetComponent<Car3BodyColor>().enabled = false;
		CarBody.GetComponent<Car3BodyDummy>().enabled = true;
		PlayerPrefs.SetInt("3DC1",0);
		PlayerPrefs.SetInt("3DC2",0);
		PlayerPrefs.SetInt("3DC3",0);
		PlayerPrefs.SetInt("3DC4",0);
		PlayerPrefs.SetInt("3DC5",0);
		PlayerPrefs.SetInt("3DC6",0);
		PlayerPrefs.SetInt("3DC7",1);
		PlayerPrefs.SetInt("3DC8",0);
		PlayerPrefs.SetInt("3DC9",0);
		PlayerPrefs.SetInt("3DC10",0);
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
	/// Index 8: key 3DC8, button Buy8.
	/// </summary>
	public void Blue () {
		CarBody.GetComponent<Car3BodyColor>().enabled = false;
		CarBody.GetComponent<Car3BodyDummy>().enabled = true;
		PlayerPrefs.SetInt("3DC1",0);
		PlayerPrefs.SetInt("3DC2",0);
		PlayerPrefs.SetInt("3DC3",0);
		PlayerPrefs.SetInt("3DC4",0);
		PlayerPrefs.SetInt("3DC5",0);
		PlayerPrefs.SetInt("3DC6",0);
		PlayerPrefs.SetInt("3DC7",0);
		PlayerPrefs.SetInt("3DC8",1);
		PlayerPrefs.SetInt("3DC9",0);
		PlayerPrefs.SetInt("3DC10",0);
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
	/// Index 9: key 3DC9, button Buy9.
	/// </summary>
	public void Grey () {
		CarBody.GetComponent<Car3BodyColor>().enabled = false;
		CarBody.GetComponent<Car3BodyDummy>().enabled = true;
		PlayerPrefs.SetInt("3DC1",0);
		PlayerPrefs.SetInt("3DC2",0);
		PlayerPrefs.SetInt("3DC3",0);
		PlayerPrefs.SetInt("3DC4",0);
		PlayerPrefs.SetInt("3DC5",0);
		PlayerPrefs.SetInt("3DC6",0);
		PlayerPrefs.SetInt("3DC7",0);
		PlayerPrefs.SetInt("3DC8",0);
		PlayerPrefs.SetInt("3DC9",1);
		PlayerPrefs.SetInt("3DC10",0);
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
	/// Index 10, the last one: key 3DC10, button Buy10.
	/// </summary>
	public void Pink () {
		CarBody.GetComponent<Car3BodyColor>().enabled = false;
		CarBody.GetComponent<Car3BodyDummy>().enabled = true;
		PlayerPrefs.SetInt("3DC1",0);
		PlayerPrefs.SetInt("3DC2",0);
		PlayerPrefs.SetInt("3DC3",0);
		PlayerPrefs.SetInt("3DC4",0);
		PlayerPrefs.SetInt("3DC5",0);
		PlayerPrefs.SetInt("3DC6",0);
		PlayerPrefs.SetInt("3DC7",0);
		PlayerPrefs.SetInt("3DC8",0);
		PlayerPrefs.SetInt("3DC9",0);
		PlayerPrefs.SetInt("3DC10",1);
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
	
	//PURCHASE BUTTONS DOWN
	//Car 2
	public GameObject Buy2;
	/// <summary>
	/// The check and the deduction each read "P" afresh; with P at 120 the balance becomes 70 and
	/// 3PCar2 becomes 1, with P at 49 nothing is charged. An unset "P" reads as 0 through GetInt,
	/// so it always fails the check.
	/// </summary>
	public void Purchase2 () {
		if(PlayerPrefs.GetInt("P") >= 50) {
			PlayerPrefs.SetInt("P",PlayerPrefs.GetInt("P") - 50);
			// Only the flag is written here; hiding Buy2 and swapping L2 for U2 is left to the
			// next Update pass.
			PlayerPrefs.SetInt("3PCar2",1);
		} else {
			// Nothing in this class deactivates NotEnoughCredit again, so it stays up until
			// something else hides it.
			NotEnoughCredit.SetActive(true);
		}
	}
	//Car 3
	public GameObject Buy3;
	/// <summary>
	/// Same 50-point rule as Purchase2, recording ownership in 3PCar3.
	/// </summary>
	public void Purchase3 () {
		if(PlayerPrefs.GetInt("P") >= 50) {
			PlayerPrefs.SetInt("P",PlayerPrefs.GetInt("P") - 50);
			PlayerPrefs.SetInt("3PCar3",1);
		} else {
			NotEnoughCredit.SetActive(true);
		}
	}
	//Car 4
	public GameObject Buy4;
	/// <summary>
	/// Same rule, flag 3PCar4.
	/// </summary>
	public void Purchase4 () {
		if(PlayerPrefs.GetInt("P") >= 50) {
			PlayerPrefs.SetInt("P",PlayerPrefs.GetInt("P") - 50);
			PlayerPrefs.SetInt("3PCar4",1);
		} else {
			NotEnoughCredit.SetActive(true);
		}
	}
	//Car 5
	public GameObject Buy5;
	/// <summary>
	/// Same rule, flag 3PCar5.
	/// </summary>
	public void Purchase5 () {
		if(PlayerPrefs.GetInt("P") >= 50) {
			PlayerPrefs.SetInt("P",PlayerPrefs.GetInt("P") - 50);
			PlayerPrefs.SetInt("3PCar5",1);
		} else {
			NotEnoughCredit.SetActive(true);
		}
	}
	//Car 6
	public GameObject Buy6;
	/// <summary>
	/// Same rule, flag 3PCar6.
	/// </summary>
	public void Purchase6 () {
		if(PlayerPrefs.GetInt("P") >= 50) {
			PlayerPrefs.SetInt("P",PlayerPrefs.GetInt("P") - 50);
			PlayerPrefs.SetInt("3PCar6",1);
		} else {
			NotEnoughCredit.SetActive(true);
		}
	}
	//Car 7
	public GameObject Buy7;
	/// <summary>
	/// Same rule, flag 3PCar7.
	/// </summary>
	public void Purchase7 () {
		if(PlayerPrefs.GetInt("P") >= 50) {
			PlayerPrefs.SetInt("P",PlayerPrefs.GetInt("P") - 50);
			PlayerPrefs.SetInt("3PCar7",1);
		} else {
			NotEnoughCredit.SetActive(true);
		}
	}
	//Car 8
	public GameObject Buy8;
	/// <summary>
	/// Same rule, flag 3PCar8.
	/// </summary>
	public void Purchase8 () {
		if(PlayerPrefs.GetInt("P") >= 50) {
			PlayerPrefs.SetInt("P",PlayerPrefs.GetInt("P") - 50);
			PlayerPrefs.SetInt("3PCar8",1);
		} else {
			NotEnoughCredit.SetActive(true);
		}
	}
	//Car 9
	public GameObject Buy9;
	/// <summary>
	/// Same rule, flag 3PCar9.
	/// </summary>
	public void Purchase9 () {
		if(PlayerPrefs.GetInt("P") >= 50) {
			PlayerPrefs.SetInt("P",PlayerPrefs.GetInt("P") - 50);
			PlayerPrefs.SetInt("3PCar9",1);
		} else {
			NotEnoughCredit.SetActive(true);
		}
	}
	//Car 10
	public GameObject Buy10;
	/// <summary>
	/// Same rule, flag 3PCar10.
	/// </summary>
	public void Purchase10 () {
		if(PlayerPrefs.GetInt("P") >= 50) {
			PlayerPrefs.SetInt("P",PlayerPrefs.GetInt("P") - 50);
			PlayerPrefs.SetInt("3PCar10",1);
		} else {
			NotEnoughCredit.SetActive(true);
		}
	}
	//PURCHASE BUTTONS UP
	
	//LOCK CONTROLLERS DOWN
	
	//Car 2
	public GameObject U2;
	/// <summary>
	/// Each U/L pair is changed only by Update, which shows U and hides L once the car's flag is 1;
	/// no code here reverses that.
	/// </summary>
	public GameObject L2;
	
	//Car 3
	public GameObject U3;
	public GameObject L3;
	
	//Car 4
	public GameObject U4;
	public GameObject L4;
	
	//Car 5
	public GameObject U5;
	public GameObject L5;
	
	//Car 6
	public GameObject U6;
	public GameObject L6;
	
	//Car 7
	public GameObject U7;
	public GameObject L7;
	
	//Car 8
	public GameObject U8;
	public GameObject L8;
	
	//Car 9
	public GameObject U9;
	public GameObject L9;
	
	//Car 10
	public GameObject U10;
	public GameObject L10;
	
	//LOCK CONTROLLERS UP
	
	//ERROR CONTROLLERS "NOT ENOUGH CREDIT" DOWN
	
	public GameObject NotEnoughCredit;
	
	/// <summary>
	/// Runs every frame and only ever applies the owned state, so a flag of 0 leaves Buy, U and L
	/// exactly as the scene or a colour method set them, and a flag of 1 re-hides Buy each frame.
	/// </summary>
	void  Update () {
		//Car 2
		if(PlayerPrefs.GetInt("3PCar2") == 1){
			// Buy2 is hidden here as well as in the colour methods, so an owned car never keeps a
			// visible Buy button after Red shows it.
			Buy2.SetActive(false);
			U2.SetActive(true);
			L2.SetActive(false);
		}
		//Car 3
		if(PlayerPrefs.GetInt("3PCar3") == 1){
			// Flag 3PCar3 drives Buy3, U3 and L3.
			Buy3.SetActive(false);
			U3.SetActive(true);
			L3.SetActive(false);
		}
		//Car 4
		if(PlayerPrefs.GetInt("3PCar4") == 1){
			// Flag 3PCar4 drives Buy4, U4 and L4.
			Buy4.SetActive(false);
			U4.SetActive(true);
			L4.SetActive(false);
		}
		//Car 5
		if(PlayerPrefs.GetInt("3PCar5") == 1){
			// Flag 3PCar5 drives Buy5, U5 and L5.
			Buy5.SetActive(false);
			U5.SetActive(true);
			L5.SetActive(false);
		}
		//Car 6
		if(PlayerPrefs.GetInt("3PCar6") == 1){
			// Flag 3PCar6 drives Buy6, U6 and L6.
			Buy6.SetActive(false);
			U6.SetActive(true);
			L6.SetActive(false);
		}
		//Car 7
		if(PlayerPrefs.GetInt("3PCar7") == 1){
			// Flag 3PCar7 drives Buy7, U7 and L7.
			Buy7.SetActive(false);
			U7.SetActive(true);
			L7.SetActive(false);
		}
		//Car 8
		if(PlayerPrefs.GetInt("3PCar8") == 1){
			// Flag 3PCar8 drives Buy8, U8 and L8.
			Buy8.SetActive(false);
			U8.SetActive(true);
			L8.SetActive(false);
		}
		//Car 9
		if(PlayerPrefs.GetInt("3PCar9") == 1){
			// Flag 3PCar9 drives Buy9, U9 and L9.
			Buy9.SetActive(false);
			U9.SetActive(true);
			L9.SetActive(false);
		}
		//Car 10
		if(PlayerPrefs.GetInt("3PCar10") == 1){
			// Flag 3PCar10, the last car, drives Buy10, U10 and L10.
			Buy10.SetActive(false);
			U10.SetActive(true);
			L10.SetActive(false);
		}
	}
}
