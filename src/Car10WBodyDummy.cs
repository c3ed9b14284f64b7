/*
 * Picks which of ten wheel objects is visible from saved preferences, checking keys 10DW1 through
 * 10DW10 on every frame. The earliest key whose value is 1 decides: its wheel is set active and
 * the nine others inactive, so after a match only one wheel from this set is shown. If no key
 * holds 1, nothing changes, and the wheels stay as they were in the scene or after the last match.
 */
using UnityEngine;

public class Car10WBodyDummy : MonoBehaviour {

	/// <summary>
	/// Each of the ten must be linked in the Inspector, because each branch touches all of them.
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
		
		// The keys are re-read every frame, so a preference written elsewhere takes effect on the
		// next frame without any call into this component.
		if (PlayerPrefs.GetInt ("10DW1") == 1) {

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
			
		}else if (PlayerPrefs.GetInt ("10DW2") == 1) {

			// When 10DW1 is also 1, this branch is never reached, because the earlier test takes
			// priority.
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
			
		}else if (PlayerPrefs.GetInt ("10DW3") == 1) {
			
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
			
		}else if (PlayerPrefs.GetInt ("10DW4") == 1) {
			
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
			
		}else if (PlayerPrefs.GetInt ("10DW5") == 1) {
			
			// Example: if 10DW5 and 10DW9 are both 1, this branch runs, showing Wheel5 and hiding
			// Wheel9.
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
			
		}else if (PlayerPrefs.GetInt ("10DW6") == 1) {
			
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
			
		}else if (PlayerPrefs.GetInt ("10DW7") == 1) {
			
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
			
		}else if (PlayerPrefs.GetInt ("10DW8") == 1) {
			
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
			
		}else if (PlayerPrefs.GetInt ("10DW9") == 1) {
			
			// This branch is reached only when keys 10DW1 through 10DW8 all hold values other than
			// 1.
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
			
		}else if (PlayerPrefs.GetInt ("10DW10") == 1) {
			
			// If 10DW10 is 1 and all earlier keys are not, Wheel10 becomes the single active
			// wheel.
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
