/*
 * Performs the same one-of-ten selection as the 6W group, but on its own "7W" PlayerPrefs keys and
 * with the Car7WBodyColor and Car7WBodyDummy components. Each public W method enables the Color
 * component and disables the Dummy one on CarBody. It then writes 7W1 to 7W10 so that only the
 * chosen index holds 1, and deactivates Buy2 to Buy10. Because the key names differ, choices
 * stored here never overwrite the 6W keys, and the reverse is also true.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The public W methods are parameterless void handlers, so they can be bound directly to UI events
/// in the inspector.
/// </summary>
public class WheelPannel7Playerpref : MonoBehaviour {
	/// <summary>
	/// CarBody needs both Car7WBodyColor and Car7WBodyDummy attached. A missing component makes
	/// GetComponent return null, and the first line of any W method then throws before any key is
	/// stored.
	/// </summary>
	public GameObject CarBody;
	/// <summary>
	/// The nine Buy references, Buy2 to Buy10, must all be assigned. An unassigned one throws at
	/// its SetActive call, and the Buy objects listed after it are left unchanged.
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
	/// Selects option 1 in the 7W group. After the call, 7W1 is 1 and 7W2 to 7W10 are 0.
	/// </summary>
	public void W1 (){
		// The enabled flags are assigned directly, so the result is the same no matter how often
		// or in what order the W methods run.
		CarBody.GetComponent<Car7WBodyColor> ().enabled = true;
		CarBody.GetComponent<Car7WBodyDummy> ().enabled = false;

		// Writing every key each time clears whatever index was 1 before. For example, if 7W9 was
		// 1 and this method runs, 7W9 becomes 0 and 7W1 becomes 1.
		PlayerPrefs.SetInt("7W1", 1);
		PlayerPrefs.SetInt("7W2", 0);
		PlayerPrefs.SetInt("7W3", 0);
		PlayerPrefs.SetInt("7W4", 0);
		PlayerPrefs.SetInt("7W5", 0);
		PlayerPrefs.SetInt("7W6", 0);
		PlayerPrefs.SetInt("7W7", 0);
		PlayerPrefs.SetInt("7W8", 0);
		PlayerPrefs.SetInt("7W9", 0);
		PlayerPrefs.SetInt("7W10", 0);

		// All nine Buy objects are hidden on every selection, independent of the index chosen.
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
	/// Same as W1 except that 7W2 receives the 1.
	/// </summary>
	public void W2 (){
		CarBody.GetComponent<Car7WBodyColor> ().enabled = true;
		CarBody.GetComponent<Car7WBodyDummy> ().enabled = false;

		PlayerPrefs.SetInt("7W1", 0);
		PlayerPrefs.SetInt("7W2", 1);
		PlayerPrefs.SetInt("7W3", 0);
		PlayerPrefs.SetInt("7W4", 0);
		PlayerPrefs.SetInt("7W5", 0);
		PlayerPrefs.SetInt("7W6", 0);
		PlayerPrefs.SetInt("7W7", 0);
		PlayerPrefs.SetInt("7W8", 0);
		PlayerPrefs.SetInt("7W9", 0);
		PlayerPrefs.SetInt("7W10", 0);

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
	/// Selects option 3. After the call, only 7W3 is 1.
	/// </summary>
	public void W3 (){
		CarBody.GetComponent<Car7WBodyColor> ().enabled = true;
		CarBody.GetComponent<Car7WBodyDummy> ().enabled = false;

		PlayerPrefs.SetInt("7W1", 0);
		PlayerPrefs.SetInt("7W2", 0);
		PlayerPrefs.SetInt("7W3", 1);
		PlayerPrefs.SetInt("7W4", 0);
		PlayerPrefs.SetInt("7W5", 0);
		PlayerPrefs.SetInt("7W6", 0);
		PlayerPrefs.SetInt("7W7", 0);
		PlayerPrefs.SetInt("7W8", 0);
		PlayerPrefs.SetInt("7W9", 0);
		PlayerPrefs.SetInt("7W10", 0);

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
	/// Selects option 4. After the call, only 7W4 is 1.
	/// </summary>
	public void W4 (){
		CarBody.GetComponent<Car7WBodyColor> ().enabled = true;
		CarBody.GetComponent<Car7WBodyDummy> ().enabled = false;

		PlayerPrefs.SetInt("7W1", 0);
		PlayerPrefs.SetInt("7W2", 0);
		PlayerPrefs.SetInt("7W3", 0);
		PlayerPrefs.SetInt("7W4", 1);
		PlayerPrefs.SetInt("7W5", 0);
		PlayerPrefs.SetInt("7W6", 0);
		PlayerPrefs.SetInt("7W7", 0);
		PlayerPrefs.SetInt("7W8", 0);
		PlayerPrefs.SetInt("7W9", 0);
		PlayerPrefs.SetInt("7W10", 0);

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
	/// Selects option 5. After the call, only 7W5 is 1.
	/// </summary>
	public void W5 (){
		CarBody.GetComponent<Car7WBodyColor> ().enabled = true;
		CarBody.GetComponent<Car7WBodyDummy> ().enabled = false;

		PlayerPrefs.SetInt("7W1", 0);
		PlayerPrefs.SetInt("7W2", 0);
		PlayerPrefs.SetInt("7W3", 0);
		PlayerPrefs.SetInt("7W4", 0);
		PlayerPrefs.SetInt("7W5", 1);
		PlayerPrefs.SetInt("7W6", 0);
		PlayerPrefs.SetInt("7W7", 0);
		PlayerPrefs.SetInt("7W8", 0);
		PlayerPrefs.SetInt("7W9", 0);
		PlayerPrefs.SetInt("7W10", 0);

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
	/// Selects option 6. After the call, only 7W6 is 1.
	/// </summary>
	public void W6 (){
		CarBody.GetComponent<Car7WBodyColor> ().enabled = true;
		CarBody.GetComponent<Car7WBodyDummy> ().enabled = false;

		PlayerPrefs.SetInt("7W1", 0);
		PlayerPrefs.SetInt("7W2", 0);
		PlayerPrefs.SetInt("7W3", 0);
		PlayerPrefs.SetInt("7W4", 0);
		PlayerPrefs.SetInt("7W5", 0);
		PlayerPrefs.SetInt("7W6", 1);
		PlayerPrefs.SetInt("7W7", 0);
		PlayerPrefs.SetInt("7W8", 0);
		PlayerPrefs.SetInt("7W9", 0);
		PlayerPrefs.SetInt("7W10", 0);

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
	/// Selects option 7. After the call, only 7W7 is 1.
	/// </summary>
	public void W7 (){
		CarBody.GetComponent<Car7WBodyColor> ().enabled = true;
		CarBody.GetComponent<Car7WBodyDummy> ().enabled = false;

		PlayerPrefs.SetInt("7W1", 0);
		PlayerPrefs.SetInt("7W2", 0);
		PlayerPrefs.SetInt("7W3", 0);
		PlayerPrefs.SetInt("7W4", 0);
		PlayerPrefs.SetInt("7W5", 0);
		PlayerPrefs.SetInt("7W6", 0);
		PlayerPrefs.SetInt("7W7", 1);
		PlayerPrefs.SetInt("7W8", 0);
		PlayerPrefs.SetInt("7W9", 0);
		PlayerPrefs.SetInt("7W10", 0);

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
	/// Selects option 8. After the call, only 7W8 is 1.
	/// </summary>
	public void W8 (){
		CarBody.GetComponent<Car7WBodyColor> ().enabled = true;
		CarBody.GetComponent<Car7WBodyDummy> ().enabled = false;

		PlayerPrefs.SetInt("7W1", 0);
		PlayerPrefs.SetInt("7W2", 0);
		PlayerPrefs.SetInt("7W3", 0);
		PlayerPrefs.SetInt("7W4", 0);
		PlayerPrefs.SetInt("7W5", 0);
		PlayerPrefs.SetInt("7W6", 0);
		PlayerPrefs.SetInt("7W7", 0);
		PlayerPrefs.SetInt("7W8", 1);
		PlayerPrefs.SetInt("7W9", 0);
		PlayerPrefs.SetInt("7W10", 0);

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
	/// Selects option 9. After the call, only 7W9 is 1.
	/// </summary>
	public void W9 (){
		CarBody.GetComponent<Car7WBodyColor> ().enabled = true;
		CarBody.GetComponent<Car7WBodyDummy> ().enabled = false;

		PlayerPrefs.SetInt("7W1", 0);
		PlayerPrefs.SetInt("7W2", 0);
		PlayerPrefs.SetInt("7W3", 0);
		PlayerPrefs.SetInt("7W4", 0);
		PlayerPrefs.SetInt("7W5", 0);
		PlayerPrefs.SetInt("7W6", 0);
		PlayerPrefs.SetInt("7W7", 0);
		PlayerPrefs.SetInt("7W8", 0);
		PlayerPrefs.SetInt("7W9", 1);
		PlayerPrefs.SetInt("7W10", 0);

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
	/// Selects option 10. "7W10" is the last key written and the only one set to 1.
	/// </summary>
	public void W10 (){
		CarBody.GetComponent<Car7WBodyColor> ().enabled = true;
		CarBody.GetComponent<Car7WBodyDummy> ().enabled = false;

		PlayerPrefs.SetInt("7W1", 0);
		PlayerPrefs.SetInt("7W2", 0);
		PlayerPrefs.SetInt("7W3", 0);
		PlayerPrefs.SetInt("7W4", 0);
		PlayerPrefs.SetInt("7W5", 0);
		PlayerPrefs.SetInt("7W6", 0);
		PlayerPrefs.SetInt("7W7", 0);
		PlayerPrefs.SetInt("7W8", 0);
		PlayerPrefs.SetInt("7W9", 0);
		// The key name here is the two-digit suffix "7W10", distinct from "7W1", so the two never
		// collide.
		PlayerPrefs.SetInt("7W10", 1);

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
