/*
 * Stores one selected choice out of ten in PlayerPrefs integer keys "9W1" through "9W10", and
 * turns on Car9WBodyColor while turning off Car9WBodyDummy on CarBody. The public methods W1 to
 * W10 differ only in which key receives 1. Every one of them writes 0 to the other nine keys and
 * then deactivates Buy2 through Buy10. Its keys use the "9W" prefix, so it never touches the "8W"
 * keys written by WheelPannel8Playerpref, and the two selections are stored independently.
 */
using UnityEngine;
using UnityEngine.UI;

public class WheelPannel9Playerpref : MonoBehaviour
{
	/// <summary>
	/// The object that must carry both Car9WBodyColor and Car9WBodyDummy. If either is absent,
	/// GetComponent returns null and the enabled assignment throws, ending the method at that step.
	/// </summary>
	public GameObject CarBody;

	/// <summary>
	/// These nine objects are deactivated by every W method, in order from Buy2 to Buy10. An
	/// unassigned one throws at its position, so the objects before it are already hidden and those
	/// after it are not.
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
	/// Selects choice 1: afterwards "9W1" reads 1 and "9W2" to "9W10" read 0. The component switch
	/// happens first, so if it throws, PlayerPrefs stays as it was.
	/// </summary>
	public void W1()
	{
		CarBody.GetComponent<Car9WBodyColor> ().enabled = true;
		CarBody.GetComponent<Car9WBodyDummy> ().enabled = false;

		// All ten keys are rewritten on each call. Because of this, the result does not depend on
		// earlier calls. For example, W9 followed by W1 leaves "9W9" at 0.
		PlayerPrefs.SetInt("9W1",1);
		PlayerPrefs.SetInt("9W2",0);
		PlayerPrefs.SetInt("9W3",0);
		PlayerPrefs.SetInt("9W4",0);
		PlayerPrefs.SetInt("9W5",0);
		PlayerPrefs.SetInt("9W6",0);
		PlayerPrefs.SetInt("9W7",0);
		PlayerPrefs.SetInt("9W8",0);
		PlayerPrefs.SetInt("9W9",0);
		PlayerPrefs.SetInt("9W10",0);

		// The Buy objects are hidden only after all ten keys are written.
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
	/// Same steps as W1 with index 2: "9W2" is set to 1 and the other nine to 0.
	/// </summary>
	public void W2()
	{
		CarBody.GetComponent<Car9WBodyColor> ().enabled = true;
		CarBody.GetComponent<Car9WBodyDummy> ().enabled = false;

		// These writes are kept in memory until PlayerPrefs.Save or a normal application quit. A
		// crash before then loses them.
		PlayerPrefs.SetInt("9W1",0);
		PlayerPrefs.SetInt("9W2",1);
		PlayerPrefs.SetInt("9W3",0);
		PlayerPrefs.SetInt("9W4",0);
		PlayerPrefs.SetInt("9W5",0);
		PlayerPrefs.SetInt("9W6",0);
		PlayerPrefs.SetInt("9W7",0);
		PlayerPrefs.SetInt("9W8",0);
		PlayerPrefs.SetInt("9W9",0);
		PlayerPrefs.SetInt("9W10",0);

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
	/// Example: starting from "9W3" = 0 and "9W6" = 1, this call ends with "9W3" = 1 and "9W6" = 0.
	/// </summary>
	public void W3()
	{
		CarBody.GetComponent<Car9WBodyColor> ().enabled = true;
		CarBody.GetComponent<Car9WBodyDummy> ().enabled = false;

		PlayerPrefs.SetInt("9W1",0);
		PlayerPrefs.SetInt("9W2",0);
		PlayerPrefs.SetInt("9W3",1);
		PlayerPrefs.SetInt("9W4",0);
		PlayerPrefs.SetInt("9W5",0);
		PlayerPrefs.SetInt("9W6",0);
		PlayerPrefs.SetInt("9W7",0);
		PlayerPrefs.SetInt("9W8",0);
		PlayerPrefs.SetInt("9W9",0);
		PlayerPrefs.SetInt("9W10",0);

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
	/// Index 4: "9W4" is set to 1. "9W1" and "9W10" are distinct keys, since the index is appended
	/// to "9W" with no separator.
	/// </summary>
	public void W4()
	{
		CarBody.GetComponent<Car9WBodyColor> ().enabled = true;
		CarBody.GetComponent<Car9WBodyDummy> ().enabled = false;

		PlayerPrefs.SetInt("9W1",0);
		PlayerPrefs.SetInt("9W2",0);
		PlayerPrefs.SetInt("9W3",0);
		PlayerPrefs.SetInt("9W4",1);
		PlayerPrefs.SetInt("9W5",0);
		PlayerPrefs.SetInt("9W6",0);
		PlayerPrefs.SetInt("9W7",0);
		PlayerPrefs.SetInt("9W8",0);
		PlayerPrefs.SetInt("9W9",0);
		PlayerPrefs.SetInt("9W10",0);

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
	/// Index 5: "9W5" is set to 1. Re-enabling a component that is already enabled has no further
	/// effect.
	/// </summary>
	public void W5()
	{
		CarBody.GetComponent<Car9WBodyColor> ().enabled = true;
		CarBody.GetComponent<Car9WBodyDummy> ().enabled = false;

		PlayerPrefs.SetInt("9W1",0);
		PlayerPrefs.SetInt("9W2",0);
		PlayerPrefs.SetInt("9W3",0);
		PlayerPrefs.SetInt("9W4",0);
		PlayerPrefs.SetInt("9W5",1);
		PlayerPrefs.SetInt("9W6",0);
		PlayerPrefs.SetInt("9W7",0);
		PlayerPrefs.SetInt("9W8",0);
		PlayerPrefs.SetInt("9W9",0);
		PlayerPrefs.SetInt("9W10",0);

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
	/// Index 6: "9W6" is set to 1 and the rest to 0.
	/// </summary>
	public void W6()
	{
		CarBody.GetComponent<Car9WBodyColor> ().enabled = true;
		CarBody.GetComponent<Car9WBodyDummy> ().enabled = false;

		PlayerPrefs.SetInt("9W1",0);
		PlayerPrefs.SetInt("9W2",0);
		PlayerPrefs.SetInt("9W3",0);
		PlayerPrefs.SetInt("9W4",0);
		PlayerPrefs.SetInt("9W5",0);
		PlayerPrefs.SetInt("9W6",1);
		PlayerPrefs.SetInt("9W7",0);
		PlayerPrefs.SetInt("9W8",0);
		PlayerPrefs.SetInt("9W9",0);
		PlayerPrefs.SetInt("9W10",0);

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
	/// Index 7: "9W7" is set to 1 and the rest to 0.
	/// </summary>
	public void W7()
	{
		CarBody.GetComponent<Car9WBodyColor> ().enabled = true;
		CarBody.GetComponent<Car9WBodyDummy> ().enabled = false;

		PlayerPrefs.SetInt("9W1",0);
		PlayerPrefs.SetInt("9W2",0);
		PlayerPrefs.SetInt("9W3",0);
		PlayerPrefs.SetInt("9W4",0);
		PlayerPrefs.SetInt("9W5",0);
		PlayerPrefs.SetInt("9W6",0);
		PlayerPrefs.SetInt("9W7",1);
		PlayerPrefs.SetInt("9W8",0);
		PlayerPrefs.SetInt("9W9",0);
		PlayerPrefs.SetInt("9W10",0);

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
	/// Index 8: "9W8" is set to 1 and the rest to 0.
	/// </summary>
	public void W8()
	{
		CarBody.GetComponent<Car9WBodyColor> ().enabled = true;
		CarBody.GetComponent<Car9WBodyDummy> ().enabled = false;

		PlayerPrefs.SetInt("9W1",0);
		PlayerPrefs.SetInt("9W2",0);
		PlayerPrefs.SetInt("9W3",0);
		PlayerPrefs.SetInt("9W4",0);
		PlayerPrefs.SetInt("9W5",0);
		PlayerPrefs.SetInt("9W6",0);
		PlayerPrefs.SetInt("9W7",0);
		PlayerPrefs.SetInt("9W8",1);
		PlayerPrefs.SetInt("9W9",0);
		PlayerPrefs.SetInt("9W10",0);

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
	/// Index 9: "9W9" is set to 1 and the rest to 0.
	/// </summary>
	public void W9()
	{
		CarBody.GetComponent<Car9WBodyColor> ().enabled = true;
		CarBody.GetComponent<Car9WBodyDummy> ().enabled = false;

		PlayerPrefs.SetInt("9W1",0);
		PlayerPrefs.SetInt("9W2",0);
		PlayerPrefs.SetInt("9W3",0);
		PlayerPrefs.SetInt("9W4",0);
		PlayerPrefs.SetInt("9W5",0);
		PlayerPrefs.SetInt("9W6",0);
		PlayerPrefs.SetInt("9W7",0);
		PlayerPrefs.SetInt("9W8",0);
		PlayerPrefs.SetInt("9W9",1);
		PlayerPrefs.SetInt("9W10",0);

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
	/// Index 10: "9W10" is the last key written, with 1. Buy10 is hidden here just as in every
	/// other W method.
	/// </summary>
	public void W10()
	{
		CarBody.GetComponent<Car9WBodyColor> ().enabled = true;
		CarBody.GetComponent<Car9WBodyDummy> ().enabled = false;

		PlayerPrefs.SetInt("9W1",0);
		PlayerPrefs.SetInt("9W2",0);
		PlayerPrefs.SetInt("9W3",0);
		PlayerPrefs.SetInt("9W4",0);
		PlayerPrefs.SetInt("9W5",0);
		PlayerPrefs.SetInt("9W6",0);
		PlayerPrefs.SetInt("9W7",0);
		PlayerPrefs.SetInt("9W8",0);
		PlayerPrefs.SetInt("9W9",0);
		PlayerPrefs.SetInt("9W10",1);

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
