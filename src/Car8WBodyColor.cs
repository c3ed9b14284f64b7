/*
 * Keeps exactly one of ten wheel objects visible, driven by saved player preferences. On each
 * Update the integer keys "8W1" through "8W10" are checked in order, and the first one equal to 1
 * selects its Wheel object. That object is activated and the other nine are deactivated. Nothing
 * is cached here, so any code that rewrites those keys changes the shown wheel on the next frame.
 */
using UnityEngine;
using GoogleMobileAds.Api;
using UnityEngine.UI;

using UnityEngine.Advertisements;

public class Car8WBodyColor : MonoBehaviour
{
	/// <summary>
	/// Wheel1 to Wheel10 correspond to the keys ending in 1 to 10. All ten must be assigned,
	/// because every branch calls SetActive on each of them and an empty slot throws.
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
		// The first key found equal to 1 wins and later keys are not read. For example, if "8W2"
		// and "8W7" are both 1, Wheel2 is shown. A key that was never saved reads as 0 from
		// PlayerPrefs.GetInt and so never matches.
		if (PlayerPrefs.GetInt("8W1") == 1)
		{
			Wheel1.SetActive(true); Wheel2.SetActive(false); Wheel3.SetActive(false); Wheel4.SetActive(false); Wheel5.SetActive(false); Wheel6.SetActive(false); Wheel7.SetActive(false); Wheel8.SetActive(false); Wheel9.SetActive(false); Wheel10.SetActive(false);
		}

		else if (PlayerPrefs.GetInt("8W2") == 1)
		{
			Wheel1.SetActive(false); Wheel2.SetActive(true); Wheel3.SetActive(false); Wheel4.SetActive(false); Wheel5.SetActive(false); Wheel6.SetActive(false); Wheel7.SetActive(false); Wheel8.SetActive(false); Wheel9.SetActive(false); Wheel10.SetActive(false);
		}
		else if (PlayerPrefs.GetInt("8W3") == 1)
		{
			Wheel1.SetActive(false); Wheel2.SetActive(false); Wheel3.SetActive(true); Wheel4.SetActive(false); Wheel5.SetActive(false); Wheel6.SetActive(false); Wheel7.SetActive(false); Wheel8.SetActive(false); Wheel9.SetActive(false); Wheel10.SetActive(false);
		}
		else if (PlayerPrefs.GetInt("8W4") == 1)
		{
			Wheel1.SetActive(false); Wheel2.SetActive(false); Wheel3.SetActive(false); Wheel4.SetActive(true); Wheel5.SetActive(false); Wheel6.SetActive(false); Wheel7.SetActive(false); Wheel8.SetActive(false); Wheel9.SetActive(false); Wheel10.SetActive(false);
		}
		else if (PlayerPrefs.GetInt("8W5") == 1)
		{
			Wheel1.SetActive(false); Wheel2.SetActive(false); Wheel3.SetActive(false); Wheel4.SetActive(false); Wheel5.SetActive(true); Wheel6.SetActive(false); Wheel7.SetActive(false); Wheel8.SetActive(false); Wheel9.SetActive(false); Wheel10.SetActive(false);
		}
		else if (PlayerPrefs.GetInt("8W6") == 1)
		{
			Wheel1.SetActive(false); Wheel2.SetActive(false); Wheel3.SetActive(false); Wheel4.SetActive(false); Wheel5.SetActive(false); Wheel6.SetActive(true); Wheel7.SetActive(false); Wheel8.SetActive(false); Wheel9.SetActive(false); Wheel10.SetActive(false);
		}
		else if (PlayerPrefs.GetInt("8W7") == 1)
		{
			Wheel1.SetActive(false); Wheel2.SetActive(false); Wheel3.SetActive(false); Wheel4.SetActive(false); Wheel5.SetActive(false); Wheel6.SetActive(false); Wheel7.SetActive(true); Wheel8.SetActive(false); Wheel9.SetActive(false); Wheel10.SetActive(false);
		}
		else if (PlayerPrefs.GetInt("8W8") == 1)
		{
			Wheel1.SetActive(false); Wheel2.SetActive(false); Wheel3.SetActive(false); Wheel4.SetActive(false); Wheel5.SetActive(false); Wheel6.SetActive(false); Wheel7.SetActive(false); Wheel8.SetActive(true); Wheel9.SetActive(false); Wheel10.SetActive(false);
		}
		else if (PlayerPrefs.GetInt("8W9") == 1)
		{
			Wheel1.SetActive(false); Wheel2.SetActive(false); Wheel3.SetActive(false); Wheel4.SetActive(false); Wheel5.SetActive(false); Wheel6.SetActive(false); Wheel7.SetActive(false); Wheel8.SetActive(false); Wheel9.SetActive(true); Wheel10.SetActive(false);
		}
		else if (PlayerPrefs.GetInt("8W10") == 1)
		{
			// When no key equals 1, the chain falls through without touching any wheel, and each
			// object keeps whatever active state it had before.
			Wheel1.SetActive(false); Wheel2.SetActive(false); Wheel3.SetActive(false); Wheel4.SetActive(false); Wheel5.SetActive(false); Wheel6.SetActive(false); Wheel7.SetActive(false); Wheel8.SetActive(false); Wheel9.SetActive(false); Wheel10.SetActive(true);
		}
	}
}
