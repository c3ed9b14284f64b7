/*
 * Every frame reads the PlayerPrefs keys 9DW1 to 9DW10 in turn, and at the first key equal to 1
 * shows that numbered wheel and hides the other nine. The fields are only read and the empty Start
 * does nothing, so the choice rests wholly on PlayerPrefs. A change to a key shows on the next
 * frame.
 */
using UnityEngine;
using GoogleMobileAds.Api;
using UnityEngine.UI;

using UnityEngine.Advertisements;

/// <summary>
/// Wheel selector for the display copy of car 9, using "9DW1" to "9DW10". The ten Wheel references
/// must all be set, since any null throws as soon as a branch runs.
/// </summary>
public class Car9WBodyDummy : MonoBehaviour
{
	/// <summary>
	/// WheelN is the object shown when 9DWN is the first key found at 1, and every branch switches
	/// each of them on or off.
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
		// Branch order sets priority. With 9DW3 and 9DW7 both at 1, Wheel3 is shown and 9DW7 is
		// never read. A missing key reads 0, and any value other than 1, such as 2, also fails the
		// test.
		if (PlayerPrefs.GetInt("9DW1") == 1)
		{
			// Each branch sets all ten wheels, so after any branch exactly one is active, whatever
			// the earlier state was.
			Wheel1.SetActive(true); Wheel2.SetActive(false); Wheel3.SetActive(false); Wheel4.SetActive(false); Wheel5.SetActive(false); Wheel6.SetActive(false); Wheel7.SetActive(false); Wheel8.SetActive(false); Wheel9.SetActive(false); Wheel10.SetActive(false);
		}

		else if (PlayerPrefs.GetInt("9DW2") == 1)
		{
			Wheel1.SetActive(false); Wheel2.SetActive(true); Wheel3.SetActive(false); Wheel4.SetActive(false); Wheel5.SetActive(false); Wheel6.SetActive(false); Wheel7.SetActive(false); Wheel8.SetActive(false); Wheel9.SetActive(false); Wheel10.SetActive(false);
		}
		else if (PlayerPrefs.GetInt("9DW3") == 1)
		{
			Wheel1.SetActive(false); Wheel2.SetActive(false); Wheel3.SetActive(true); Wheel4.SetActive(false); Wheel5.SetActive(false); Wheel6.SetActive(false); Wheel7.SetActive(false); Wheel8.SetActive(false); Wheel9.SetActive(false); Wheel10.SetActive(false);
		}
		else if (PlayerPrefs.GetInt("9DW4") == 1)
		{
			Wheel1.SetActive(false); Wheel2.SetActive(false); Wheel3.SetActive(false); Wheel4.SetActive(true); Wheel5.SetActive(false); Wheel6.SetActive(false); Wheel7.SetActive(false); Wheel8.SetActive(false); Wheel9.SetActive(false); Wheel10.SetActive(false);
		}
		else if (PlayerPrefs.GetInt("9DW5") == 1)
		{
			Wheel1.SetActive(false); Wheel2.SetActive(false); Wheel3.SetActive(false); Wheel4.SetActive(false); Wheel5.SetActive(true); Wheel6.SetActive(false); Wheel7.SetActive(false); Wheel8.SetActive(false); Wheel9.SetActive(false); Wheel10.SetActive(false);
		}
		else if (PlayerPrefs.GetInt("9DW6") == 1)
		{
			Wheel1.SetActive(false); Wheel2.SetActive(false); Wheel3.SetActive(false); Wheel4.SetActive(false); Wheel5.SetActive(false); Wheel6.SetActive(true); Wheel7.SetActive(false); Wheel8.SetActive(false); Wheel9.SetActive(false); Wheel10.SetActive(false);
		}
		else if (PlayerPrefs.GetInt("9DW7") == 1)
		{
			Wheel1.SetActive(false); Wheel2.SetActive(false); Wheel3.SetActive(false); Wheel4.SetActive(false); Wheel5.SetActive(false); Wheel6.SetActive(false); Wheel7.SetActive(true); Wheel8.SetActive(false); Wheel9.SetActive(false); Wheel10.SetActive(false);
		}
		else if (PlayerPrefs.GetInt("9DW8") == 1)
		{
			Wheel1.SetActive(false); Wheel2.SetActive(false); Wheel3.SetActive(false); Wheel4.SetActive(false); Wheel5.SetActive(false); Wheel6.SetActive(false); Wheel7.SetActive(false); Wheel8.SetActive(true); Wheel9.SetActive(false); Wheel10.SetActive(false);
		}
		else if (PlayerPrefs.GetInt("9DW9") == 1)
		{
			Wheel1.SetActive(false); Wheel2.SetActive(false); Wheel3.SetActive(false); Wheel4.SetActive(false); Wheel5.SetActive(false); Wheel6.SetActive(false); Wheel7.SetActive(false); Wheel8.SetActive(false); Wheel9.SetActive(true); Wheel10.SetActive(false);
		}
		else if (PlayerPrefs.GetInt("9DW10") == 1)
		{
			// When no key is 1, no branch runs, and the wheels keep whatever active state the
			// scene or an earlier frame left them in.
			Wheel1.SetActive(false); Wheel2.SetActive(false); Wheel3.SetActive(false); Wheel4.SetActive(false); Wheel5.SetActive(false); Wheel6.SetActive(false); Wheel7.SetActive(false); Wheel8.SetActive(false); Wheel9.SetActive(false); Wheel10.SetActive(true);
		}
	}
}
