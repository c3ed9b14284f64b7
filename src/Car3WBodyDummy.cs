/*
 * Shows exactly one of ten assigned wheel objects, chosen every frame from saved integer
 * preferences with keys "3DW1" through "3DW10". Update tests the keys in ascending order, and the
 * first key whose stored value is 1 decides which object is activated while the other nine are
 * deactivated. The component keeps no state of its own. The selection lives entirely in
 * PlayerPrefs, so whatever code writes those keys controls what appears here on the next frame.
 */
using UnityEngine;

public class Car3WBodyDummy : MonoBehaviour {
	/// <summary>
	/// Ten scene objects set in the Inspector. Every branch of Update calls SetActive on all ten,
	/// so each one must be assigned.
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
	/// <summary>
	/// Start does nothing, so until the first Update the objects keep the active states set in the
	/// scene.
	/// </summary>
	void Start () {
	
	}
	

	/// <summary>
	/// Runs every frame and rereads the preferences, so a value saved elsewhere takes effect on the
	/// following frame without any notification.
	/// </summary>
	void Update () {

		 // PlayerPrefs.GetInt returns 0 for a missing key, so an unset key never matches. The
		 // chain stops at the first match: if both "3DW2" and "3DW5" hold 1, object 2 is shown and
		 // the later key is ignored.
		 if (PlayerPrefs.GetInt ("3DW1") == 1) {
			Wheel1.SetActive (true);
			Wheel2.SetActive (false);
			Wheel3.SetActive (false);
			Wheel4.SetActive (false);
			Wheel5.SetActive (false);
			Wheel6.SetActive (false);
			Wheel7.SetActive (false);
			Wheel8.SetActive (false);
			Wheel9.SetActive (false);
			Wheel10.SetActive (false);

		} else if (PlayerPrefs.GetInt ("3DW2") == 1) {
			Wheel1.SetActive (false);
			Wheel2.SetActive (true);
			Wheel3.SetActive (false);
			Wheel4.SetActive (false);
			Wheel5.SetActive (false);
			Wheel6.SetActive (false);
			Wheel7.SetActive (false);
			Wheel8.SetActive (false);
			Wheel9.SetActive (false);
			Wheel10.SetActive (false);

		} else if (PlayerPrefs.GetInt ("3DW3") == 1) {
			Wheel1.SetActive (false);
			Wheel2.SetActive (false);
			Wheel3.SetActive (true);
			Wheel4.SetActive (false);
			Wheel5.SetActive (false);
			Wheel6.SetActive (false);
			Wheel7.SetActive (false);
			Wheel8.SetActive (false);
			Wheel9.SetActive (false);
			Wheel10.SetActive (false);

		} else if (PlayerPrefs.GetInt ("3DW4") == 1) {
			Wheel1.SetActive (false);
			Wheel2.SetActive (false);
			Wheel3.SetActive (false);
			Wheel4.SetActive (true);
			Wheel5.SetActive (false);
			Wheel6.SetActive (false);
			Wheel7.SetActive (false);
			Wheel8.SetActive (false);
			Wheel9.SetActive (false);
			Wheel10.SetActive (false);

		} else if (PlayerPrefs.GetInt ("3DW5") == 1) {
			Wheel1.SetActive (false);
			Wheel2.SetActive (false);
			Wheel3.SetActive (false);
			Wheel4.SetActive (false);
			Wheel5.SetActive (true);
			Wheel6.SetActive (false);
			Wheel7.SetActive (false);
			Wheel8.SetActive (false);
			Wheel9.SetActive (false);
			Wheel10.SetActive (false);
		
		} else if (PlayerPrefs.GetInt ("3DW6") == 1) {
			Wheel1.SetActive (false);
			Wheel2.SetActive (false);
			Wheel3.SetActive (false);
			Wheel4.SetActive (false);
			Wheel5.SetActive (false);
			Wheel6.SetActive (true);
			Wheel7.SetActive (false);
			Wheel8.SetActive (false);
			Wheel9.SetActive (false);
			Wheel10.SetActive (false);
		
		} else if (PlayerPrefs.GetInt ("3DW7") == 1) {
			Wheel1.SetActive (false);
			Wheel2.SetActive (false);
			Wheel3.SetActive (false);
			Wheel4.SetActive (false);
			Wheel5.SetActive (false);
			Wheel6.SetActive (false);
			Wheel7.SetActive (true);
			Wheel8.SetActive (false);
			Wheel9.SetActive (false);
			Wheel10.SetActive (false);
		    } else if (PlayerPrefs.GetInt ("3DW8") == 1) {
			Wheel1.SetActive (false);
			Wheel2.SetActive (false);
			Wheel3.SetActive (false);
			Wheel4.SetActive (false);
			Wheel5.SetActive (false);
			Wheel6.SetActive (false);
			Wheel7.SetActive (false);
			Wheel8.SetActive (true);
			Wheel9.SetActive (false);
			Wheel10.SetActive (false);
		
		} else if (PlayerPrefs.GetInt ("3DW9") == 1) {
			Wheel1.SetActive (false);
			Wheel2.SetActive (false);
			Wheel3.SetActive (false);
			Wheel4.SetActive (false);
			Wheel5.SetActive (false);
			Wheel6.SetActive (false);
			Wheel7.SetActive (false);
			Wheel8.SetActive (false);
			Wheel9.SetActive (true);
			Wheel10.SetActive (false);
		} else if (PlayerPrefs.GetInt ("3DW10") == 1) {
			Wheel1.SetActive (false);
			Wheel2.SetActive (false);
			Wheel3.SetActive (false);
			Wheel4.SetActive (false);
			Wheel5.SetActive (false);
			Wheel6.SetActive (false);
			Wheel7.SetActive (false);
			Wheel8.SetActive (false);
			Wheel9.SetActive (false);
			Wheel10.SetActive (true);
		}
		

	}
}
