/*
 * Shows one of ten wheel objects and hides the other nine, chosen by the first of the saved keys
 * "5W1" to "5W10" that holds 1. The keys are read from PlayerPrefs every frame in ascending order,
 * so the lowest-numbered match wins. The component stores no selection of its own, and every
 * branch rewrites the active flag of all ten objects.
 */
using UnityEngine;

public class Car5WBodyColor : MonoBehaviour {
	/// <summary>
	/// All ten Inspector references are switched by each branch and must therefore be assigned.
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
	/// Empty, so the objects start in whatever active states the scene gives them.
	/// </summary>
	void Start () {
	
	}
	

	/// <summary>
	/// Each frame rereads the preferences, letting a selection saved by other code appear on the
	/// next frame.
	/// </summary>
	void Update () {
		// An unset key reads as 0 and never matches. If 5W3 and 5W8 both hold 1, Wheel3 is shown
		// and Wheel8 is hidden.
		if (PlayerPrefs.GetInt ("5W1") == 1) {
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
		} else if (PlayerPrefs.GetInt ("5W2") == 1) {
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
		} else if (PlayerPrefs.GetInt ("5W3") == 1) {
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
		} else if (PlayerPrefs.GetInt ("5W4") == 1) {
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
		} else if (PlayerPrefs.GetInt ("5W5") == 1) {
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
		} else if (PlayerPrefs.GetInt ("5W6") == 1) {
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
		} else if (PlayerPrefs.GetInt ("5W7") == 1) {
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
		} else if (PlayerPrefs.GetInt ("5W8") == 1) {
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
		} else if (PlayerPrefs.GetInt ("5W9") == 1) {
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
		} else if (PlayerPrefs.GetInt ("5W10") == 1) {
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
