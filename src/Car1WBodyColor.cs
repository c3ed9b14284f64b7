/*
 * Shows one of ten wheel objects based on saved preferences, checking keys 1W1 through 1W10 every
 * frame. The first key whose value is 1 selects its wheel, which is activated while the other nine
 * are deactivated. Lower numbers take priority when several keys are 1. When none is, this
 * component leaves every wheel untouched, since Start is empty.
 */
using UnityEngine;

public class Car1WBodyColor : MonoBehaviour {

	/// <summary>
	/// Each branch uses all ten of these references, so every one must be set before Update runs.
	/// </summary>
	public GameObject Wheel1;
	public GameObject Wheel2;
	public GameObject Wheel3;
	public GameObject Wheel4;
	public GameObject Wheel5;
	public GameObject Wheel6;
	public GameObject Wheel7;
	public GameObject Wheel8;
	public GameObject Wheel9;
	public GameObject Wheel10;
	
	// Use this for initialization
	void Start () {

		
	}
	
	// Update is called once per frame
	void Update () {
		
		// The keys are checked each frame with nothing cached, so changing a 1W key takes effect
		// on the next frame.
		if (PlayerPrefs.GetInt ("1W1") == 1) {

			Wheel1.SetActive(true);
			Wheel2.SetActive(false);
			Wheel3.SetActive(false);
			Wheel4.SetActive(false);
			Wheel5.SetActive(false);
			Wheel6.SetActive(false);
			Wheel7.SetActive(false);
			Wheel8.SetActive(false);
			Wheel9.SetActive(false);
			Wheel10.SetActive(false);

		}else if (PlayerPrefs.GetInt ("1W2") == 1) {

			// This runs when 1W1 is not 1 but 1W2 is, and Wheel1 is hidden here even if it was
			// showing before.
			Wheel1.SetActive(false);
			Wheel2.SetActive(true);
			Wheel3.SetActive(false);
			Wheel4.SetActive(false);
			Wheel5.SetActive(false);
			Wheel6.SetActive(false);
			Wheel7.SetActive(false);
			Wheel8.SetActive(false);
			Wheel9.SetActive(false);
			Wheel10.SetActive(false);

		}else if (PlayerPrefs.GetInt ("1W3") == 1) {
			
			Wheel1.SetActive(false);
			Wheel2.SetActive(false);
			Wheel3.SetActive(true);
			Wheel4.SetActive(false);
			Wheel5.SetActive(false);
			Wheel6.SetActive(false);
			Wheel7.SetActive(false);
			Wheel8.SetActive(false);
			Wheel9.SetActive(false);
			Wheel10.SetActive(false);
			
		}else if (PlayerPrefs.GetInt ("1W4") == 1) {
			
			Wheel1.SetActive(false);
			Wheel2.SetActive(false);
			Wheel3.SetActive(false);
			Wheel4.SetActive(true);
			Wheel5.SetActive(false);
			Wheel6.SetActive(false);
			Wheel7.SetActive(false);
			Wheel8.SetActive(false);
			Wheel9.SetActive(false);
			Wheel10.SetActive(false);
			
		}else if (PlayerPrefs.GetInt ("1W5") == 1) {
			
			// Example: if keys 1W5 and 1W8 are both 1, this branch runs, leaving Wheel5 active and
			// Wheel8 hidden.
			Wheel1.SetActive(false);
			Wheel2.SetActive(false);
			Wheel3.SetActive(false);
			Wheel4.SetActive(false);
			Wheel5.SetActive(true);
			Wheel6.SetActive(false);
			Wheel7.SetActive(false);
			Wheel8.SetActive(false);
			Wheel9.SetActive(false);
			Wheel10.SetActive(false);
			
		}else if (PlayerPrefs.GetInt ("1W6") == 1) {
			
			Wheel1.SetActive(false);
			Wheel2.SetActive(false);
			Wheel3.SetActive(false);
			Wheel4.SetActive(false);
			Wheel5.SetActive(false);
			Wheel6.SetActive(true);
			Wheel7.SetActive(false);
			Wheel8.SetActive(false);
			Wheel9.SetActive(false);
			Wheel10.SetActive(false);
			
		}else if (PlayerPrefs.GetInt ("1W7") == 1) {
			
			Wheel1.SetActive(false);
			Wheel2.SetActive(false);
			Wheel3.SetActive(false);
			Wheel4.SetActive(false);
			Wheel5.SetActive(false);
			Wheel6.SetActive(false);
			Wheel7.SetActive(true);
			Wheel8.SetActive(false);
			Wheel9.SetActive(false);
			Wheel10.SetActive(false);
			
		}else if (PlayerPrefs.GetInt ("1W8") == 1) {
			
			Wheel1.SetActive(false);
			Wheel2.SetActive(false);
			Wheel3.SetActive(false);
			Wheel4.SetActive(false);
			Wheel5.SetActive(false);
			Wheel6.SetActive(false);
			Wheel7.SetActive(false);
			Wheel8.SetActive(true);
			Wheel9.SetActive(false);
			Wheel10.SetActive(false);
			
		}else if (PlayerPrefs.GetInt ("1W9") == 1) {
			
			// This branch needs every key from 1W1 to 1W8 to be something other than 1.
			Wheel1.SetActive(false);
			Wheel2.SetActive(false);
			Wheel3.SetActive(false);
			Wheel4.SetActive(false);
			Wheel5.SetActive(false);
			Wheel6.SetActive(false);
			Wheel7.SetActive(false);
			Wheel8.SetActive(false);
			Wheel9.SetActive(true);
			Wheel10.SetActive(false);
			
		}else if (PlayerPrefs.GetInt ("1W10") == 1) {
			
			// This is the last choice. When 1W10 is not 1 either, the frame ends with no wheel
			// changed.
			Wheel1.SetActive(false);
			Wheel2.SetActive(false);
			Wheel3.SetActive(false);
			Wheel4.SetActive(false);
			Wheel5.SetActive(false);
			Wheel6.SetActive(false);
			Wheel7.SetActive(false);
			Wheel8.SetActive(false);
			Wheel9.SetActive(false);
			Wheel10.SetActive(true);
			
		}
		
	}
}
