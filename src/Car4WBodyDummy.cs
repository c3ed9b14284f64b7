/*
 * Keeps exactly one of ten wheel objects active according to the saved integer keys "4DW1" to
 * "4DW10", read from PlayerPrefs every frame. The keys are tried in ascending order, and the first
 * holding 1 selects its numbered object while the remaining nine are switched off. The component
 * holds no selection itself, so changing which object shows means writing those keys.
 */
using UnityEngine;

public class Car4WBodyDummy : MonoBehaviour {
	/// <summary>
	/// Ten Inspector-assigned objects. Every branch calls SetActive on each of them, so an
	/// unassigned field is hit whichever key matches.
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
	/// Does nothing; the objects keep their scene states until the first Update.
	/// </summary>
	void Start () {
	
	}
	

	/// <summary>
	/// Polls the preferences on every frame instead of reacting to an event, so a saved change
	/// shows up one frame later.
	/// </summary>
	void Update () {
		// GetInt yields 0 for an absent key. Since the first match ends the chain, 4DW2 and 4DW9
		// both at 1 shows Wheel2 only.
		if (PlayerPrefs.GetInt ("4DW1") == 1) {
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
		} else if (PlayerPrefs.GetInt ("4DW2") == 1) {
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
		} else if (PlayerPrefs.GetInt ("4DW3") == 1) {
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
		} else if (PlayerPrefs.GetInt ("4DW4") == 1) {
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
		} else if (PlayerPrefs.GetInt ("4DW5") == 1) {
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
		} else if (PlayerPrefs.GetInt ("4DW6") == 1) {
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
		} else if (PlayerPrefs.GetInt ("4DW7") == 1) {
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
		} else if (PlayerPrefs.GetInt ("4DW8") == 1) {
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
		} else if (PlayerPrefs.GetInt ("4DW9") == 1) {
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
		} else if (PlayerPrefs.GetInt ("4DW10") == 1) {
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
