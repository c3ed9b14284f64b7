/*
 * Shows exactly one of ten wheel objects, chosen from saved player preferences. Each Update reads
 * the integer keys "7DW1" through "7DW10" in that order and stops at the first one whose value is
 * 1. It then activates the matching Wheel object and deactivates the other nine. The only state is
 * in PlayerPrefs and in the objects' active flags, so whatever code writes those keys drives what
 * is shown here, and a change appears on the next frame.
 */
using UnityEngine;
using GoogleMobileAds.Api;
using UnityEngine.UI;

using UnityEngine.Advertisements;

public class Car7WBodyDummy : MonoBehaviour
{
	/// <summary>
	/// Slots 1 to 10 pair with the keys ending in 1 to 10. Every slot must be assigned in the
	/// Inspector, because each branch below calls SetActive on all ten and an unassigned slot
	/// throws there.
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
	void Start()
	{
	}

	// Update is called once per frame
	void Update()
	{
		// Because this is an if-else chain, the lowest-numbered key set to 1 wins. For example,
		// with "7DW3" and "7DW5" both at 1, only the third branch runs and only Wheel3 is shown.
		// PlayerPrefs.GetInt returns 0 for a missing key, so keys that were never saved never
		// match.
		if (PlayerPrefs.GetInt("7DW1") == 1)
		{
			Wheel1.SetActive(true); Wheel2.SetActive(false); Wheel3.SetActive(false); Wheel4.SetActive(false); Wheel5.SetActive(false); Wheel6.SetActive(false); Wheel7.SetActive(false); Wheel8.SetActive(false); Wheel9.SetActive(false); Wheel10.SetActive(false);
		}

		else if (PlayerPrefs.GetInt("7DW2") == 1)
		{
			Wheel1.SetActive(false); Wheel2.SetActive(true); Wheel3.SetActive(false); Wheel4.SetActive(false); Wheel5.SetActive(false); Wheel6.SetActive(false); Wheel7.SetActive(false); Wheel8.SetActive(false); Wheel9.SetActive(false); Wheel10.SetActive(false);
		}
		else if (PlayerPrefs.GetInt("7DW3") == 1)
		{
			Wheel1.SetActive(false); Wheel2.SetActive(false); Wheel3.SetActive(true); Wheel4.SetActive(false); Wheel5.SetActive(false); Wheel6.SetActive(false); Wheel7.SetActive(false); Wheel8.SetActive(false); Wheel9.SetActive(false); Wheel10.SetActive(false);
		}
		else if (PlayerPrefs.GetInt("7DW4") == 1)
		{
			Wheel1.SetActive(false); Wheel2.SetActive(false); Wheel3.SetActive(false); Wheel4.SetActive(true); Wheel5.SetActive(false); Wheel6.SetActive(false); Wheel7.SetActive(false); Wheel8.SetActive(false); Wheel9.SetActive(false); Wheel10.SetActive(false);
		}
		else if (PlayerPrefs.GetInt("7DW5") == 1)
		{
			Wheel1.SetActive(false); Wheel2.SetActive(false); Wheel3.SetActive(false); Wheel4.SetActive(false); Wheel5.SetActive(true); Wheel6.SetActive(false); Wheel7.SetActive(false); Wheel8.SetActive(false); Wheel9.SetActive(false); Wheel10.SetActive(false);
		}
		else if (PlayerPrefs.GetInt("7DW6") == 1)
		{
			Wheel1.SetActive(false); Wheel2.SetActive(false); Wheel3.SetActive(false); Wheel4.SetActive(false); Wheel5.SetActive(false); Wheel6.SetActive(true); Wheel7.SetActive(false); Wheel8.SetActive(false); Wheel9.SetActive(false); Wheel10.SetActive(false);
		}
		else if (PlayerPrefs.GetInt("7DW7") == 1)
		{
			Wheel1.SetActive(false); Wheel2.SetActive(false); Wheel3.SetActive(false); Wheel4.SetActive(false); Wheel5.SetActive(false); Wheel6.SetActive(false); Wheel7.SetActive(true); Wheel8.SetActive(false); Wheel9.SetActive(false); Wheel10.SetActive(false);
		}
		else if (PlayerPrefs.GetInt("7DW8") == 1)
		{
			Wheel1.SetActive(false); Wheel2.SetActive(false); Wheel3.SetActive(false); Wheel4.SetActive(false); Wheel5.SetActive(false); Wheel6.SetActive(false); Wheel7.SetActive(false); Wheel8.SetActive(true); Wheel9.SetActive(false); Wheel10.SetActive(false);
		}
		else if (PlayerPrefs.GetInt("7DW9") == 1)
		{
			Wheel1.SetActive(false); Wheel2.SetActive(false); Wheel3.SetActive(false); Wheel4.SetActive(false); Wheel5.SetActive(false); Wheel6.SetActive(false); Wheel7.SetActive(false); Wheel8.SetActive(false); Wheel9.SetActive(true); Wheel10.SetActive(false);
		}
		else if (PlayerPrefs.GetInt("7DW10") == 1)
		{
			// If none of the ten keys equals 1, no branch runs and the wheels keep the active
			// states they already had, whether from the scene or from an earlier frame.
			Wheel1.SetActive(false); Wheel2.SetActive(false); Wheel3.SetActive(false); Wheel4.SetActive(false); Wheel5.SetActive(false); Wheel6.SetActive(false); Wheel7.SetActive(false); Wheel8.SetActive(false); Wheel9.SetActive(false); Wheel10.SetActive(true);
		}
	}
}
