/*
 * Activates one wheel object out of ten and hides the rest, choosing by the first of the saved
 * integer keys "4W1" to "4W10" whose value is 1. Update reads those keys from PlayerPrefs on every
 * frame, so the choice follows whatever other code last saved. All ten objects are switched in
 * each branch, and nothing is cached between frames.
 */
using UnityEngine;

public class Car4WBodyColor : MonoBehaviour {
	/// <summary>
	/// Each of these Inspector references is touched by every branch, so all ten must be set.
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
	/// Empty, so the scene's own active flags stand until Update first runs.
	/// </summary>
	void Start () {
	
	}
	

	/// <summary>
	/// Rechecking every frame is what lets a saved selection appear without any direct call into
	/// this component.
	/// </summary>
	void Update () {
		// Missing keys read as 0 and never match. Order gives precedence: with 4W1 and 4W7 both
		// set to 1, Wheel1 is shown and Wheel7 is hidden.
		if (PlayerPrefs.GetInt ("4W1") == 1) {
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
		} else if (PlayerPrefs.GetInt ("4W2") == 1) {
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
		} else if (PlayerPrefs.GetInt ("4W3") == 1) {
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
		} else if (PlayerPrefs.GetInt ("4W4") == 1) {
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
		} else if (PlayerPrefs.GetInt ("4W5") == 1) {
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
		} else if (PlayerPrefs.GetInt ("4W6") == 1) {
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
		} else if (PlayerPrefs.GetInt ("4W7") == 1) {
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
		} else if (PlayerPrefs.GetInt ("4W8") == 1) {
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
		} else if (PlayerPrefs.GetInt ("4W9") == 1) {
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
		} else if (PlayerPrefs.GetInt ("4W10") == 1) {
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
