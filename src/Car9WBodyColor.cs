/*
 * Activates exactly one of ten wheel objects according to saved player preferences. Each Update
 * reads the keys "9W1" through "9W10" in order, and the first one equal to 1 picks the matching
 * Wheel object. That object is switched on and the other nine are switched off. The choice lives
 * only in PlayerPrefs, so whatever code sets those keys controls the visible wheel from the next
 * frame on.
 */
using UnityEngine;
using GoogleMobileAds.Api;
using UnityEngine.UI;

using UnityEngine.Advertisements;

public class Car9WBodyColor : MonoBehaviour
{
	/// <summary>
	/// Wheel1 to Wheel10 line up with the keys numbered 1 to 10. All of them must be assigned,
	/// because each branch sets the active flag on every one of the ten.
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
		// The else-if chain gives priority to the lowest-numbered key. For example, "9W6" and
		// "9W8" both set to 1 leaves only Wheel6 visible. Unsaved keys read as 0 and never match.
		if (PlayerPrefs.GetInt("9W1") == 1)
		{
			Wheel1.SetActive(true); Wheel2.SetActive(false); Wheel3.SetActive(false); Wheel4.SetActive(false); Wheel5.SetActive(false); Wheel6.SetActive(false); Wheel7.SetActive(false); Wheel8.SetActive(false); Wheel9.SetActive(false); Wheel10.SetActive(false);
		}

		else if (PlayerPrefs.GetInt("9W2") == 1)
		{
			Wheel1.SetActive(false); Wheel2.SetActive(true); Wheel3.SetActive(false); Wheel4.SetActive(false); Wheel5.SetActive(false); Wheel6.SetActive(false); Wheel7.SetActive(false); Wheel8.SetActive(false); Wheel9.SetActive(false); Wheel10.SetActive(false);
		}
		else if (PlayerPrefs.GetInt("9W3") == 1)
		{
			Wheel1.SetActive(false); Wheel2.SetActive(false); Wheel3.SetActive(true); Wheel4.SetActive(false); Wheel5.SetActive(false); Wheel6.SetActive(false); Wheel7.SetActive(false); Wheel8.SetActive(false); Wheel9.SetActive(false); Wheel10.SetActive(false);
		}
		else if (PlayerPrefs.GetInt("9W4") == 1)
		{
			Wheel1.SetActive(false); Wheel2.SetActive(false); Wheel3.SetActive(false); Wheel4.SetActive(true); Wheel5.SetActive(false); Wheel6.SetActive(false); Wheel7.SetActive(false); Wheel8.SetActive(false); Wheel9.SetActive(false); Wheel10.SetActive(false);
		}
		else if (PlayerPrefs.GetInt("9W5") == 1)
		{
			Wheel1.SetActive(false); Wheel2.SetActive(false); Wheel3.SetActive(false); Wheel4.SetActive(false); Wheel5.SetActive(true); Wheel6.SetActive(false); Wheel7.SetActive(false); Wheel8.SetActive(false); Wheel9.SetActive(false); Wheel10.SetActive(false);
		}
		else if (PlayerPrefs.GetInt("9W6") == 1)
		{
			Wheel1.SetActive(false); Wheel2.SetActive(false); Wheel3.SetActive(false); Wheel4.SetActive(false); Wheel5.SetActive(false); Wheel6.SetActive(true); Wheel7.SetActive(false); Wheel8.SetActive(false); Wheel9.SetActive(false); Wheel10.SetActive(false);
		}
		else if (PlayerPrefs.GetInt("9W7") == 1)
		{
			Wheel1.SetActive(false); Wheel2.SetActive(false); Wheel3.SetActive(false); Wheel4.SetActive(false); Wheel5.SetActive(false); Wheel6.SetActive(false); Wheel7.SetActive(true); Wheel8.SetActive(false); Wheel9.SetActive(false); Wheel10.SetActive(false);
		}
		else if (PlayerPrefs.GetInt("9W8") == 1)
		{
			Wheel1.SetActive(false); Wheel2.SetActive(false); Wheel3.SetActive(false); Wheel4.SetActive(false); Wheel5.SetActive(false); Wheel6.SetActive(false); Wheel7.SetActive(false); Wheel8.SetActive(true); Wheel9.SetActive(false); Wheel10.SetActive(false);
		}
		else if (PlayerPrefs.GetInt("9W9") == 1)
		{
			Wheel1.SetActive(false); Wheel2.SetActive(false); Wheel3.SetActive(false); Wheel4.SetActive(false); Wheel5.SetActive(false); Wheel6.SetActive(false); Wheel7.SetActive(false); Wheel8.SetActive(false); Wheel9.SetActive(true); Wheel10.SetActive(false);
		}
		else if (PlayerPrefs.GetInt("9W10") == 1)
		{
			// With no key equal to 1, none of these branches runs and the wheels stay in whatever
			// active state they were last left in.
			Wheel1.SetActive(false); Wheel2.SetActive(false); Wheel3.SetActive(false); Wheel4.SetActive(false); Wheel5.SetActive(false); Wheel6.SetActive(false); Wheel7.SetActive(false); Wheel8.SetActive(false); Wheel9.SetActive(false); Wheel10.SetActive(true);
		}
	}
}
