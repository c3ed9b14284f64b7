/*
 * Stores the player's body colour choice for car 8 as ten PlayerPrefs flags, and switches the car
 * body from its Car8BodyDummy component to its Car8BodyColor component. Each public colour method
 * runs the same three steps. It enables Car8BodyColor and disables Car8BodyDummy on CarBody. It
 * writes 1 to its own key among "8C1" to "8C10" and 0 to the other nine. It then deactivates Buy2
 * through Buy10. The methods can be called in any order, and the last call decides which key holds
 * 1.
 */
using UnityEngine;

public class ColorPannel8PlayerPref : MonoBehaviour {


	/// <summary>
	/// Needs both Car8BodyColor and Car8BodyDummy attached. GetComponent returns null for a missing
	/// component, so the method throws before any PlayerPrefs key is written.
	/// </summary>
	public GameObject CarBody;

	/// <summary>
	/// Nine objects numbered 2 to 10, with no Buy1. Every colour method deactivates all of them,
	/// whichever colour is picked, and nothing in this class reactivates them. If one is unassigned
	/// in the inspector, the method throws at that point, after the keys have already been written.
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
	/// Sets key "8C1" to 1. Writing all ten keys on every call keeps exactly one flag set, so an
	/// earlier choice is cleared rather than left at 1 beside the new one.
	/// </summary>
	public void White()
	{

		CarBody.GetComponent<Car8BodyColor>().enabled = true;
		CarBody.GetComponent<Car8BodyDummy>().enabled = false;

		// SetInt changes the values in memory. Unity writes them to disk on PlayerPrefs.Save or on
		// a normal application quit.
		PlayerPrefs.SetInt("8C1", 1);
		PlayerPrefs.SetInt("8C2", 0);
		PlayerPrefs.SetInt("8C3", 0);
		PlayerPrefs.SetInt("8C4", 0);
		PlayerPrefs.SetInt("8C5", 0);
		PlayerPrefs.SetInt("8C6", 0);
		PlayerPrefs.SetInt("8C7", 0);
		PlayerPrefs.SetInt("8C8", 0);
		PlayerPrefs.SetInt("8C9", 0);
		PlayerPrefs.SetInt("8C10", 0);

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
	/// Moves the single 1 to "8C2". For example, after White then Red, "8C1" is back to 0 and only
	/// "8C2" reads 1.
	/// </summary>
	public void Red()
	{

		CarBody.GetComponent<Car8BodyColor>().enabled = true;
		CarBody.GetComponent<Car8BodyDummy>().enabled = false;
		PlayerPrefs.SetInt("8C1", 0);
		PlayerPrefs.SetInt("8C2", 1);
		PlayerPrefs.SetInt("8C3", 0);
		PlayerPrefs.SetInt("8C4", 0);
		PlayerPrefs.SetInt("8C5", 0);
		PlayerPrefs.SetInt("8C6", 0);
		PlayerPrefs.SetInt("8C7", 0);
		PlayerPrefs.SetInt("8C8", 0);
		PlayerPrefs.SetInt("8C9", 0);
		PlayerPrefs.SetInt("8C10", 0);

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
	/// Same steps as the others, with the 1 on "8C3".
	/// </summary>
	public void Orange()
	{

		CarBody.GetComponent<Car8BodyColor>().enabled = true;
		CarBody.GetComponent<Car8BodyDummy>().enabled = false;
		PlayerPrefs.SetInt("8C1", 0);
		PlayerPrefs.SetInt("8C2", 0);
		PlayerPrefs.SetInt("8C3", 1);
		PlayerPrefs.SetInt("8C4", 0);
		PlayerPrefs.SetInt("8C5", 0);
		PlayerPrefs.SetInt("8C6", 0);
		PlayerPrefs.SetInt("8C7", 0);
		PlayerPrefs.SetInt("8C8", 0);
		PlayerPrefs.SetInt("8C9", 0);
		PlayerPrefs.SetInt("8C10", 0);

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
	/// Puts the 1 on "8C4". Calling Yellow twice leaves the same state as calling it once, because
	/// every key is overwritten each time.
	/// </summary>
	public void Yellow()
	{

		CarBody.GetComponent<Car8BodyColor>().enabled = true;
		CarBody.GetComponent<Car8BodyDummy>().enabled = false;
		PlayerPrefs.SetInt("8C1", 0);
		PlayerPrefs.SetInt("8C2", 0);
		PlayerPrefs.SetInt("8C3", 0);
		PlayerPrefs.SetInt("8C4", 1);
		PlayerPrefs.SetInt("8C5", 0);
		PlayerPrefs.SetInt("8C6", 0);
		PlayerPrefs.SetInt("8C7", 0);
		PlayerPrefs.SetInt("8C8", 0);
		PlayerPrefs.SetInt("8C9", 0);
		PlayerPrefs.SetInt("8C10", 0);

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
	/// Puts the 1 on "8C5".
	/// </summary>
	public void Green()
	{

		CarBody.GetComponent<Car8BodyColor>().enabled = true;
		CarBody.GetComponent<Car8BodyDummy>().enabled = false;
		PlayerPrefs.SetInt("8C1", 0);
		PlayerPrefs.SetInt("8C2", 0);
		PlayerPrefs.SetInt("8C3", 0);
		PlayerPrefs.SetInt("8C4", 0);
		PlayerPrefs.SetInt("8C5", 1);
		PlayerPrefs.SetInt("8C6", 0);
		PlayerPrefs.SetInt("8C7", 0);
		PlayerPrefs.SetInt("8C8", 0);
		PlayerPrefs.SetInt("8C9", 0);
		PlayerPrefs.SetInt("8C10", 0);

		Buy2.SetActive(false);
		Buy3.SetActive(false);
		Buy4.SetActive(false);
		Buy5.SetActive(false);
		Buy6.SetActive(false);
		Buy7.SetActive(false);
		Buy8.SetActive(false);
		Buy9.SetActive(false);
		Buy10.SetActive(false);
	}public void LightGreen()
	{

		// LightGreen puts the 1 on "8C6". The component switch comes first here too, so a failed
		// lookup leaves the stored colour unchanged.
		CarBody.GetComponent<Car8BodyColor>().enabled = true;
		CarBody.GetComponent<Car8BodyDummy>().enabled = false;
		PlayerPrefs.SetInt("8C1", 0);
		PlayerPrefs.SetInt("8C2", 0);
		PlayerPrefs.SetInt("8C3", 0);
		PlayerPrefs.SetInt("8C4", 0);
		PlayerPrefs.SetInt("8C5", 0);
		PlayerPrefs.SetInt("8C6", 1);
		PlayerPrefs.SetInt("8C7", 0);
		PlayerPrefs.SetInt("8C8", 0);
		PlayerPrefs.SetInt("8C9", 0);
		PlayerPrefs.SetInt("8C10", 0);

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
	public void LightBlue()
	{

		// LightBlue puts the 1 on "8C7".
		CarBody.GetComponent<Car8BodyColor>().enabled = true;
		CarBody.GetComponent<Car8BodyDummy>().enabled = false;
		PlayerPrefs.SetInt("8C1", 0);
		PlayerPrefs.SetInt("8C2", 0);
		PlayerPrefs.SetInt("8C3", 0);
		PlayerPrefs.SetInt("8C4", 0);
		PlayerPrefs.SetInt("8C5", 0);
		PlayerPrefs.SetInt("8C6", 0);
		PlayerPrefs.SetInt("8C7", 1);
		PlayerPrefs.SetInt("8C8", 0);
		PlayerPrefs.SetInt("8C9", 0);
		PlayerPrefs.SetInt("8C10", 0);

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
	public void Blue()
	{

		// Blue puts the 1 on "8C8". It differs from LightBlue only in which of "8C7" and "8C8"
		// receives 1.
		CarBody.GetComponent<Car8BodyColor>().enabled = true;
		CarBody.GetComponent<Car8BodyDummy>().enabled = false;
		PlayerPrefs.SetInt("8C1", 0);
		PlayerPrefs.SetInt("8C2", 0);
		PlayerPrefs.SetInt("8C3", 0);
		PlayerPrefs.SetInt("8C4", 0);
		PlayerPrefs.SetInt("8C5", 0);
		PlayerPrefs.SetInt("8C6", 0);
		PlayerPrefs.SetInt("8C7", 0);
		PlayerPrefs.SetInt("8C8", 1);
		PlayerPrefs.SetInt("8C9", 0);
		PlayerPrefs.SetInt("8C10", 0);

		Buy2.SetActive(false);
		Buy3.SetActive(false);
		Buy4.SetActive(false);
		Buy5.SetActive(false);
		Buy6.SetActive(false);
		Buy7.SetActive(false);
		Buy8.SetActive(false);
		Buy9.SetActive(false);
		Buy10.SetActive(false);
	}public void Grey()
	{

		// Grey puts the 1 on "8C9".
		CarBody.GetComponent<Car8BodyColor>().enabled = true;
		CarBody.GetComponent<Car8BodyDummy>().enabled = false;
		PlayerPrefs.SetInt("8C1", 0);
		PlayerPrefs.SetInt("8C2", 0);
		PlayerPrefs.SetInt("8C3", 0);
		PlayerPrefs.SetInt("8C4", 0);
		PlayerPrefs.SetInt("8C5", 0);
		PlayerPrefs.SetInt("8C6", 0);
		PlayerPrefs.SetInt("8C7", 0);
		PlayerPrefs.SetInt("8C8", 0);
		PlayerPrefs.SetInt("8C9", 1);
		PlayerPrefs.SetInt("8C10", 0);

		Buy2.SetActive(false);
		Buy3.SetActive(false);
		Buy4.SetActive(false);
		Buy5.SetActive(false);
		Buy6.SetActive(false);
		Buy7.SetActive(false);
		Buy8.SetActive(false);
		Buy9.SetActive(false);
		Buy10.SetActive(false);
	}public void Pink()
	{

		// Pink puts the 1 on the last key, "8C10". Adding another colour would need a new key and
		// a 0 write for it in every existing method; otherwise two flags could read 1 at once.
		CarBody.GetComponent<Car8BodyColor>().enabled = true;
		CarBody.GetComponent<Car8BodyDummy>().enabled = false;
		PlayerPrefs.SetInt("8C1", 0);
		PlayerPrefs.SetInt("8C2", 0);
		PlayerPrefs.SetInt("8C3", 0);
		PlayerPrefs.SetInt("8C4", 0);
		PlayerPrefs.SetInt("8C5", 0);
		PlayerPrefs.SetInt("8C6", 0);
		PlayerPrefs.SetInt("8C7", 0);
		PlayerPrefs.SetInt("8C8", 0);
		PlayerPrefs.SetInt("8C9", 0);
		PlayerPrefs.SetInt("8C10", 1);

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
