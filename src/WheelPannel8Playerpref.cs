/*
 * Records which of ten choices is selected for the car body, in PlayerPrefs integer keys "8W1"
 * through "8W10", and switches the body's display components at the same time. Each public method
 * W1 to W10 runs the same three steps: enable Car8WBodyColor and disable Car8WBodyDummy on
 * CarBody, write 1 to its own key and 0 to the other nine, then deactivate the nine Buy objects.
 * Because every method rewrites all ten keys, exactly one key holds 1 after any call, whatever the
 * earlier state. The calls need no particular order and share nothing but the scene objects and
 * PlayerPrefs.
 */
using UnityEngine;
using UnityEngine.UI;

public class WheelPannel8Playerpref : MonoBehaviour
{
	/// <summary>
	/// The object whose Car8WBodyColor and Car8WBodyDummy components are toggled. Both components
	/// must be on it: GetComponent returns null when a component is absent, and setting enabled on
	/// null throws, which stops the method before any key is written.
	/// </summary>
	public GameObject CarBody;

	/// <summary>
	/// Buy2 through Buy10 are nine scene objects that every W method sets inactive together,
	/// whichever index was chosen. If one is unassigned in the Inspector, SetActive throws at that
	/// object, and the keys written before it stay changed.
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
	void Start ()
	{
	
	}
	
	// Update is called once per frame
	void Update ()
	{
	
	}

	/// <summary>
	/// Selects choice 1, leaving "8W1" at 1 and "8W2" to "8W10" at 0. The enable step runs before
	/// the disable step, so a failed second lookup leaves the color component on rather than both
	/// components off.
	/// </summary>
	public void W1()
	{
		CarBody.GetComponent<Car8WBodyColor> ().enabled = true;
		CarBody.GetComponent<Car8WBodyDummy> ().enabled = false;

		// Writing 0 to the nine other keys, and not only 1 to this one, is what keeps a single
		// selection. For example, calling W7 and then W1 resets "8W7" to 0 here, so only "8W1"
		// reads 1.
		PlayerPrefs.SetInt("8W1",1);
		PlayerPrefs.SetInt("8W2",0);
		PlayerPrefs.SetInt("8W3",0);
		PlayerPrefs.SetInt("8W4",0);
		PlayerPrefs.SetInt("8W5",0);
		PlayerPrefs.SetInt("8W6",0);
		PlayerPrefs.SetInt("8W7",0);
		PlayerPrefs.SetInt("8W8",0);
		PlayerPrefs.SetInt("8W9",0);
		PlayerPrefs.SetInt("8W10",0);

		// The Buy objects are hidden in the same call as the key writes, so they change together
		// with the stored selection.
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
	/// Same steps as W1 with index 2: "8W2" becomes 1 and the other nine keys become 0.
	/// </summary>
	public void W2()
	{
		CarBody.GetComponent<Car8WBodyColor> ().enabled = true;
		CarBody.GetComponent<Car8WBodyDummy> ().enabled = false;

		// SetInt changes the value held in memory. These values reach disk when PlayerPrefs.Save
		// runs or the application quits normally, and this class never calls Save.
		PlayerPrefs.SetInt("8W1",0);
		PlayerPrefs.SetInt("8W2",1);
		PlayerPrefs.SetInt("8W3",0);
		PlayerPrefs.SetInt("8W4",0);
		PlayerPrefs.SetInt("8W5",0);
		PlayerPrefs.SetInt("8W6",0);
		PlayerPrefs.SetInt("8W7",0);
		PlayerPrefs.SetInt("8W8",0);
		PlayerPrefs.SetInt("8W9",0);
		PlayerPrefs.SetInt("8W10",0);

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
	/// Example: starting from "8W3" = 0 and "8W5" = 1, this call ends with "8W3" = 1 and "8W5" = 0.
	/// </summary>
	public void W3()
	{
		CarBody.GetComponent<Car8WBodyColor> ().enabled = true;
		CarBody.GetComponent<Car8WBodyDummy> ().enabled = false;

		PlayerPrefs.SetInt("8W1",0);
		PlayerPrefs.SetInt("8W2",0);
		PlayerPrefs.SetInt("8W3",1);
		PlayerPrefs.SetInt("8W4",0);
		PlayerPrefs.SetInt("8W5",0);
		PlayerPrefs.SetInt("8W6",0);
		PlayerPrefs.SetInt("8W7",0);
		PlayerPrefs.SetInt("8W8",0);
		PlayerPrefs.SetInt("8W9",0);
		PlayerPrefs.SetInt("8W10",0);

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
	/// Each key is the prefix "8W" followed by the index with no separator. "8W1" and "8W10" are
	/// therefore separate keys, and both are written here.
	/// </summary>
	public void W4()
	{
		CarBody.GetComponent<Car8WBodyColor> ().enabled = true;
		CarBody.GetComponent<Car8WBodyDummy> ().enabled = false;

		PlayerPrefs.SetInt("8W1",0);
		PlayerPrefs.SetInt("8W2",0);
		PlayerPrefs.SetInt("8W3",0);
		PlayerPrefs.SetInt("8W4",1);
		PlayerPrefs.SetInt("8W5",0);
		PlayerPrefs.SetInt("8W6",0);
		PlayerPrefs.SetInt("8W7",0);
		PlayerPrefs.SetInt("8W8",0);
		PlayerPrefs.SetInt("8W9",0);
		PlayerPrefs.SetInt("8W10",0);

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
	/// Repeating the enable and disable steps when the components are already in that state changes
	/// nothing. Setting enabled to its current value has no effect.
	/// </summary>
	public void W5()
	{
		CarBody.GetComponent<Car8WBodyColor> ().enabled = true;
		CarBody.GetComponent<Car8WBodyDummy> ().enabled = false;

		PlayerPrefs.SetInt("8W1",0);
		PlayerPrefs.SetInt("8W2",0);
		PlayerPrefs.SetInt("8W3",0);
		PlayerPrefs.SetInt("8W4",0);
		PlayerPrefs.SetInt("8W5",1);
		PlayerPrefs.SetInt("8W6",0);
		PlayerPrefs.SetInt("8W7",0);
		PlayerPrefs.SetInt("8W8",0);
		PlayerPrefs.SetInt("8W9",0);
		PlayerPrefs.SetInt("8W10",0);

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
	/// Index 6: "8W6" is set to 1 and the rest to 0.
	/// </summary>
	public void W6()
	{
		CarBody.GetComponent<Car8WBodyColor> ().enabled = true;
		CarBody.GetComponent<Car8WBodyDummy> ().enabled = false;

		PlayerPrefs.SetInt("8W1",0);
		PlayerPrefs.SetInt("8W2",0);
		PlayerPrefs.SetInt("8W3",0);
		PlayerPrefs.SetInt("8W4",0);
		PlayerPrefs.SetInt("8W5",0);
		PlayerPrefs.SetInt("8W6",1);
		PlayerPrefs.SetInt("8W7",0);
		PlayerPrefs.SetInt("8W8",0);
		PlayerPrefs.SetInt("8W9",0);
		PlayerPrefs.SetInt("8W10",0);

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
	/// Index 7: "8W7" is set to 1 and the rest to 0.
	/// </summary>
	public void W7()
	{
		CarBody.GetComponent<Car8WBodyColor> ().enabled = true;
		CarBody.GetComponent<Car8WBodyDummy> ().enabled = false;

		PlayerPrefs.SetInt("8W1",0);
		PlayerPrefs.SetInt("8W2",0);
		PlayerPrefs.SetInt("8W3",0);
		PlayerPrefs.SetInt("8W4",0);
		PlayerPrefs.SetInt("8W5",0);
		PlayerPrefs.SetInt("8W6",0);
		PlayerPrefs.SetInt("8W7",1);
		PlayerPrefs.SetInt("8W8",0);
		PlayerPrefs.SetInt("8W9",0);
		PlayerPrefs.SetInt("8W10",0);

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
	/// Index 8: "8W8" is set to 1 and the rest to 0.
	/// </summary>
	public void W8()
	{
		CarBody.GetComponent<Car8WBodyColor> ().enabled = true;
		CarBody.GetComponent<Car8WBodyDummy> ().enabled = false;

		PlayerPrefs.SetInt("8W1",0);
		PlayerPrefs.SetInt("8W2",0);
		PlayerPrefs.SetInt("8W3",0);
		PlayerPrefs.SetInt("8W4",0);
		PlayerPrefs.SetInt("8W5",0);
		PlayerPrefs.SetInt("8W6",0);
		PlayerPrefs.SetInt("8W7",0);
		PlayerPrefs.SetInt("8W8",1);
		PlayerPrefs.SetInt("8W9",0);
		PlayerPrefs.SetInt("8W10",0);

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
	/// Index 9: "8W9" is set to 1 and the rest to 0.
	/// </summary>
	public void W9()
	{
		CarBody.GetComponent<Car8WBodyColor> ().enabled = true;
		CarBody.GetComponent<Car8WBodyDummy> ().enabled = false;

		PlayerPrefs.SetInt("8W1",0);
		PlayerPrefs.SetInt("8W2",0);
		PlayerPrefs.SetInt("8W3",0);
		PlayerPrefs.SetInt("8W4",0);
		PlayerPrefs.SetInt("8W5",0);
		PlayerPrefs.SetInt("8W6",0);
		PlayerPrefs.SetInt("8W7",0);
		PlayerPrefs.SetInt("8W8",0);
		PlayerPrefs.SetInt("8W9",1);
		PlayerPrefs.SetInt("8W10",0);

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
	/// The highest index: "8W10" is written last with 1. Like every other W method, this one also
	/// hides all nine Buy objects, Buy10 included.
	/// </summary>
	public void W10()
	{
		CarBody.GetComponent<Car8WBodyColor> ().enabled = true;
		CarBody.GetComponent<Car8WBodyDummy> ().enabled = false;

		PlayerPrefs.SetInt("8W1",0);
		PlayerPrefs.SetInt("8W2",0);
		PlayerPrefs.SetInt("8W3",0);
		PlayerPrefs.SetInt("8W4",0);
		PlayerPrefs.SetInt("8W5",0);
		PlayerPrefs.SetInt("8W6",0);
		PlayerPrefs.SetInt("8W7",0);
		PlayerPrefs.SetInt("8W8",0);
		PlayerPrefs.SetInt("8W9",0);
		PlayerPrefs.SetInt("8W10",1);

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
}
