/*
 * Records one choice out of ten numbered options for the "6W" key group, writing all ten
 * PlayerPrefs ints so that exactly one of 6W1 to 6W10 holds 1 and the rest hold 0. Every public W
 * method takes the same three steps: it enables Car6WBodyColor and disables Car6WBodyDummy on
 * CarBody, writes the ten keys, then hides the nine Buy objects. The class keeps no state of its
 * own beyond inspector references, and the calls need no order: the most recent W call decides the
 * stored values.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The public W methods take no parameters and return void, which is the shape Unity's inspector
/// accepts for wiring a Button onClick event.
/// </summary>
public class WheelPannel6Playerpref : MonoBehaviour {
	/// <summary>
	/// CarBody must carry both a Car6WBodyColor and a Car6WBodyDummy component. If either is
	/// missing, GetComponent returns null and setting enabled throws a NullReferenceException
	/// before any PlayerPrefs key is written.
	/// </summary>
	public GameObject CarBody;
	/// <summary>
	/// Buy2 to Buy10 are nine objects, and there is no Buy1. Every W method deactivates all nine
	/// whichever option is chosen, so each one must be assigned in the inspector or SetActive
	/// throws partway through the method.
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

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	/// <summary>
	/// Selects option 1. After the call, 6W1 is 1 and 6W2 to 6W10 are 0. For example, if 6W7 held 1
	/// before, it is reset to 0 here.
	/// </summary>
	public void W1 (){
		// Both flags are set outright rather than toggled, so calling any W method twice leaves
		// the components in the same state as calling it once.
		CarBody.GetComponent<Car6WBodyColor> ().enabled = true;
		CarBody.GetComponent<Car6WBodyDummy> ().enabled = false;

		// All ten keys are written on every call, not just the one chosen. This keeps the one-hot
		// rule even when PlayerPrefs already holds a 1 from an earlier choice. Values are held by
		// PlayerPrefs in memory and written to disk when Unity flushes them, for example on a
		// normal application quit.
		PlayerPrefs.SetInt("6W1", 1);
		PlayerPrefs.SetInt("6W2", 0);
		PlayerPrefs.SetInt("6W3", 0);
		PlayerPrefs.SetInt("6W4", 0);
		PlayerPrefs.SetInt("6W5", 0);
		PlayerPrefs.SetInt("6W6", 0);
		PlayerPrefs.SetInt("6W7", 0);
		PlayerPrefs.SetInt("6W8", 0);
		PlayerPrefs.SetInt("6W9", 0);
		PlayerPrefs.SetInt("6W10", 0);

		// The hiding is the same in every W method and does not depend on which option was picked.
		// SetActive(false) on an object that is already inactive has no further effect.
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
	/// Same as W1 except that 6W2 is the key set to 1.
	/// </summary>
	public void W2 (){
		CarBody.GetComponent<Car6WBodyColor> ().enabled = true;
		CarBody.GetComponent<Car6WBodyDummy> ().enabled = false;

		PlayerPrefs.SetInt("6W1", 0);
		PlayerPrefs.SetInt("6W2", 1);
		PlayerPrefs.SetInt("6W3", 0);
		PlayerPrefs.SetInt("6W4", 0);
		PlayerPrefs.SetInt("6W5", 0);
		PlayerPrefs.SetInt("6W6", 0);
		PlayerPrefs.SetInt("6W7", 0);
		PlayerPrefs.SetInt("6W8", 0);
		PlayerPrefs.SetInt("6W9", 0);
		PlayerPrefs.SetInt("6W10", 0);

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
	/// Selects option 3. After the call, only 6W3 holds 1.
	/// </summary>
	public void W3 (){
		CarBody.GetComponent<Car6WBodyColor> ().enabled = true;
		CarBody.GetComponent<Car6WBodyDummy> ().enabled = false;

		PlayerPrefs.SetInt("6W1", 0);
		PlayerPrefs.SetInt("6W2", 0);
		PlayerPrefs.SetInt("6W3", 1);
		PlayerPrefs.SetInt("6W4", 0);
		PlayerPrefs.SetInt("6W5", 0);
		PlayerPrefs.SetInt("6W6", 0);
		PlayerPrefs.SetInt("6W7", 0);
		PlayerPrefs.SetInt("6W8", 0);
		PlayerPrefs.SetInt("6W9", 0);
		PlayerPrefs.SetInt("6W10", 0);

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
	/// Selects option 4. After the call, only 6W4 holds 1.
	/// </summary>
	public void W4 (){
		CarBody.GetComponent<Car6WBodyColor> ().enabled = true;
		CarBody.GetComponent<Car6WBodyDummy> ().enabled = false;

		PlayerPrefs.SetInt("6W1", 0);
		PlayerPrefs.SetInt("6W2", 0);
		PlayerPrefs.SetInt("6W3", 0);
		PlayerPrefs.SetInt("6W4", 1);
		PlayerPrefs.SetInt("6W5", 0);
		PlayerPrefs.SetInt("6W6", 0);
		PlayerPrefs.SetInt("6W7", 0);
		PlayerPrefs.SetInt("6W8", 0);
		PlayerPrefs.SetInt("6W9", 0);
		PlayerPrefs.SetInt("6W10", 0);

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
	/// Selects option 5. After the call, only 6W5 holds 1.
	/// </summary>
	public void W5 (){
		CarBody.GetComponent<Car6WBodyColor> ().enabled = true;
		CarBody.GetComponent<Car6WBodyDummy> ().enabled = false;

		PlayerPrefs.SetInt("6W1", 0);
		PlayerPrefs.SetInt("6W2", 0);
		PlayerPrefs.SetInt("6W3", 0);
		PlayerPrefs.SetInt("6W4", 0);
		PlayerPrefs.SetInt("6W5", 1);
		PlayerPrefs.SetInt("6W6", 0);
		PlayerPrefs.SetInt("6W7", 0);
		PlayerPrefs.SetInt("6W8", 0);
		PlayerPrefs.SetInt("6W9", 0);
		PlayerPrefs.SetInt("6W10", 0);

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
	/// Selects option 6. After the call, only 6W6 holds 1.
	/// </summary>
	public void W6 (){
		CarBody.GetComponent<Car6WBodyColor> ().enabled = true;
		CarBody.GetComponent<Car6WBodyDummy> ().enabled = false;

		PlayerPrefs.SetInt("6W1", 0);
		PlayerPrefs.SetInt("6W2", 0);
		PlayerPrefs.SetInt("6W3", 0);
		PlayerPrefs.SetInt("6W4", 0);
		PlayerPrefs.SetInt("6W5", 0);
		PlayerPrefs.SetInt("6W6", 1);
		PlayerPrefs.SetInt("6W7", 0);
		PlayerPrefs.SetInt("6W8", 0);
		PlayerPrefs.SetInt("6W9", 0);
		PlayerPrefs.SetInt("6W10", 0);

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
	/// Selects option 7. After the call, only 6W7 holds 1.
	/// </summary>
	public void W7 (){
		CarBody.GetComponent<Car6WBodyColor> ().enabled = true;
		CarBody.GetComponent<Car6WBodyDummy> ().enabled = false;

		PlayerPrefs.SetInt("6W1", 0);
		PlayerPrefs.SetInt("6W2", 0);
		PlayerPrefs.SetInt("6W3", 0);
		PlayerPrefs.SetInt("6W4", 0);
		PlayerPrefs.SetInt("6W5", 0);
		PlayerPrefs.SetInt("6W6", 0);
		PlayerPrefs.SetInt("6W7", 1);
		PlayerPrefs.SetInt("6W8", 0);
		PlayerPrefs.SetInt("6W9", 0);
		PlayerPrefs.SetInt("6W10", 0);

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
	/// Selects option 8. After the call, only 6W8 holds 1.
	/// </summary>
	public void W8 (){
		CarBody.GetComponent<Car6WBodyColor> ().enabled = true;
		CarBody.GetComponent<Car6WBodyDummy> ().enabled = false;

		PlayerPrefs.SetInt("6W1", 0);
		PlayerPrefs.SetInt("6W2", 0);
		PlayerPrefs.SetInt("6W3", 0);
		PlayerPrefs.SetInt("6W4", 0);
		PlayerPrefs.SetInt("6W5", 0);
		PlayerPrefs.SetInt("6W6", 0);
		PlayerPrefs.SetInt("6W7", 0);
		PlayerPrefs.SetInt("6W8", 1);
		PlayerPrefs.SetInt("6W9", 0);
		PlayerPrefs.SetInt("6W10", 0);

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
	/// Selects option 9. After the call, only 6W9 holds 1.
	/// </summary>
	public void W9 (){
		CarBody.GetComponent<Car6WBodyColor> ().enabled = true;
		CarBody.GetComponent<Car6WBodyDummy> ().enabled = false;

		PlayerPrefs.SetInt("6W1", 0);
		PlayerPrefs.SetInt("6W2", 0);
		PlayerPrefs.SetInt("6W3", 0);
		PlayerPrefs.SetInt("6W4", 0);
		PlayerPrefs.SetInt("6W5", 0);
		PlayerPrefs.SetInt("6W6", 0);
		PlayerPrefs.SetInt("6W7", 0);
		PlayerPrefs.SetInt("6W8", 0);
		PlayerPrefs.SetInt("6W9", 1);
		PlayerPrefs.SetInt("6W10", 0);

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
	/// Selects option 10. The key written as 1 is "6W10", and it is written last, after 6W1 to 6W9
	/// are zeroed.
	/// </summary>
	public void W10 (){
		CarBody.GetComponent<Car6WBodyColor> ().enabled = true;
		CarBody.GetComponent<Car6WBodyDummy> ().enabled = false;

		PlayerPrefs.SetInt("6W1", 0);
		PlayerPrefs.SetInt("6W2", 0);
		PlayerPrefs.SetInt("6W3", 0);
		PlayerPrefs.SetInt("6W4", 0);
		PlayerPrefs.SetInt("6W5", 0);
		PlayerPrefs.SetInt("6W6", 0);
		PlayerPrefs.SetInt("6W7", 0);
		PlayerPrefs.SetInt("6W8", 0);
		PlayerPrefs.SetInt("6W9", 0);
		PlayerPrefs.SetInt("6W10", 1);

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
}
