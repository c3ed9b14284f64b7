/*
 * Stores a paint choice in PlayerPrefs keys "5C1" to "5C10", using the same scheme as
 * ColorPannel4PlayerPref but with Car5BodyColor and Car5BodyDummy in place of the Car4 components.
 * Every public setter first turns Car5BodyColor on and Car5BodyDummy off on CarBody. It then
 * writes all ten keys, 1 at its own index and 0 elsewhere, and finally deactivates Buy2 through
 * Buy10. The setters share only these references, so the state they leave behind is the key set
 * plus the component and active flags.
 */
using UnityEngine;
using UnityEngine.UI;


public class ColorPannel5PlayerPref : MonoBehaviour {

	/// <summary>
	/// Needs both Car5BodyColor and Car5BodyDummy attached. If either is missing, GetComponent
	/// yields null and the method throws at that line, before any 5C key is written.
	/// </summary>
	public GameObject CarBody;
	/// <summary>
	/// Nine objects, Buy2 through Buy10. Each setter sets every one of them inactive, and an
	/// unassigned field makes SetActive throw partway through that list.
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
    void Update()
    {

    }

	/// <summary>
	/// Index 1: 5C1 ends at 1 and 5C2 to 5C10 at 0.
	/// </summary>
	public void White()
	{

		{ CarBody.GetComponent<Car5BodyColor> ().enabled = true;
			// Both flags are set every time, so the pair always ends with the color component on
			// and the dummy off, whatever the state before. Unity runs OnEnable and OnDisable
			// immediately on these changes.
			CarBody.GetComponent<Car5BodyDummy> ().enabled = false;
			// All ten keys are written, not just the chosen one, so exactly one 5C key ever holds
			// 1. SetInt changes only the in-memory PlayerPrefs, and nothing here forces a Save.
			PlayerPrefs.SetInt ("5C1", 1);
			PlayerPrefs.SetInt ("5C2", 0);
			PlayerPrefs.SetInt ("5C3", 0);
			PlayerPrefs.SetInt ("5C4", 0);
			PlayerPrefs.SetInt ("5C5", 0);
			PlayerPrefs.SetInt ("5C6", 0);
			PlayerPrefs.SetInt ("5C7", 0);
			PlayerPrefs.SetInt ("5C8", 0);
			PlayerPrefs.SetInt ("5C9", 0);
			PlayerPrefs.SetInt ("5C10", 0);

			// These run last, after the choice is already stored.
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

	/// <summary>
	/// Index 2. For example, White then Red gives 5C1 = 0 and 5C2 = 1, since Red rewrites 5C1 too.
	/// </summary>
	public void Red()
	{

		{ CarBody.GetComponent<Car5BodyColor> ().enabled = true;
			CarBody.GetComponent<Car5BodyDummy> ().enabled = false;
			PlayerPrefs.SetInt ("5C1", 0);
			PlayerPrefs.SetInt ("5C2", 1);
			PlayerPrefs.SetInt ("5C3", 0);
			PlayerPrefs.SetInt ("5C4", 0);
			PlayerPrefs.SetInt ("5C5", 0);
			PlayerPrefs.SetInt ("5C6", 0);
			PlayerPrefs.SetInt ("5C7", 0);
			PlayerPrefs.SetInt ("5C8", 0);
			PlayerPrefs.SetInt ("5C9", 0);
			PlayerPrefs.SetInt ("5C10", 0);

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

	/// <summary>
	/// Index 3: 5C3 becomes 1 and the other nine keys become 0.
	/// </summary>
	public void Orange()
	{

		{ CarBody.GetComponent<Car5BodyColor> ().enabled = true;
			CarBody.GetComponent<Car5BodyDummy> ().enabled = false;
			PlayerPrefs.SetInt ("5C1", 0);
			PlayerPrefs.SetInt ("5C2", 0);
			PlayerPrefs.SetInt ("5C3", 1);
			PlayerPrefs.SetInt ("5C4", 0);
			PlayerPrefs.SetInt ("5C5", 0);
			PlayerPrefs.SetInt ("5C6", 0);
			PlayerPrefs.SetInt ("5C7", 0);
			PlayerPrefs.SetInt ("5C8", 0);
			PlayerPrefs.SetInt ("5C9", 0);
			PlayerPrefs.SetInt ("5C10", 0);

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

	/// <summary>
	/// Index 4, with 5C4 as the only key set to 1.
	/// </summary>
	public void Yellow()
	{

		{ CarBody.GetComponent<Car5BodyColor> ().enabled = true;
			CarBody.GetComponent<Car5BodyDummy> ().enabled = false;
			PlayerPrefs.SetInt ("5C1", 0);
			PlayerPrefs.SetInt ("5C2", 0);
			PlayerPrefs.SetInt ("5C3", 0);
			PlayerPrefs.SetInt ("5C4", 1);
			PlayerPrefs.SetInt ("5C5", 0);
			PlayerPrefs.SetInt ("5C6", 0);
			PlayerPrefs.SetInt ("5C7", 0);
			PlayerPrefs.SetInt ("5C8", 0);
			PlayerPrefs.SetInt ("5C9", 0);
			PlayerPrefs.SetInt ("5C10", 0);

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

	/// <summary>
	/// Index 5. Repeating the call rewrites identical values, so a double press leaves the same
	/// state.
	/// </summary>
	public void Green()
	{

		{ CarBody.GetComponent<Car5BodyColor> ().enabled = true;
			CarBody.GetComponent<Car5BodyDummy> ().enabled = false;
			PlayerPrefs.SetInt ("5C1", 0);
			PlayerPrefs.SetInt ("5C2", 0);
			PlayerPrefs.SetInt ("5C3", 0);
			PlayerPrefs.SetInt ("5C4", 0);
			PlayerPrefs.SetInt ("5C5", 1);
			PlayerPrefs.SetInt ("5C6", 0);
			PlayerPrefs.SetInt ("5C7", 0);
			PlayerPrefs.SetInt ("5C8", 0);
			PlayerPrefs.SetInt ("5C9", 0);
			PlayerPrefs.SetInt ("5C10", 0);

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

	/// <summary>
	/// Index 6: only 5C6 ends at 1.
	/// </summary>
	public void LightGreen()
	{

		{ CarBody.GetComponent<Car5BodyColor> ().enabled = true;
			CarBody.GetComponent<Car5BodyDummy> ().enabled = false;
			PlayerPrefs.SetInt ("5C1", 0);
			PlayerPrefs.SetInt ("5C2", 0);
			PlayerPrefs.SetInt ("5C3", 0);
			PlayerPrefs.SetInt ("5C4", 0);
			PlayerPrefs.SetInt ("5C5", 0);
			PlayerPrefs.SetInt ("5C6", 1);
			PlayerPrefs.SetInt ("5C7", 0);
			PlayerPrefs.SetInt ("5C8", 0);
			PlayerPrefs.SetInt ("5C9", 0);
			PlayerPrefs.SetInt ("5C10", 0);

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

	/// <summary>
	/// Index 7: only 5C7 ends at 1.
	/// </summary>
	public void LightBlue()
	{

		{ CarBody.GetComponent<Car5BodyColor> ().enabled = true;
			CarBody.GetComponent<Car5BodyDummy> ().enabled = false;
			PlayerPrefs.SetInt ("5C1", 0);
			PlayerPrefs.SetInt ("5C2", 0);
			PlayerPrefs.SetInt ("5C3", 0);
			PlayerPrefs.SetInt ("5C4", 0);
			PlayerPrefs.SetInt ("5C5", 0);
			PlayerPrefs.SetInt ("5C6", 0);
			PlayerPrefs.SetInt ("5C7", 1);
			PlayerPrefs.SetInt ("5C8", 0);
			PlayerPrefs.SetInt ("5C9", 0);
			PlayerPrefs.SetInt ("5C10", 0);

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

	/// <summary>
	/// Index 8. Blue after LightBlue turns 5C7 back to 0 and sets 5C8 to 1.
	/// </summary>
	public void Blue()
	{

		{ CarBody.GetComponent<Car5BodyColor> ().enabled = true;
			CarBody.GetComponent<Car5BodyDummy> ().enabled = false;
			PlayerPrefs.SetInt ("5C1", 0);
			PlayerPrefs.SetInt ("5C2", 0);
			PlayerPrefs.SetInt ("5C3", 0);
			PlayerPrefs.SetInt ("5C4", 0);
			PlayerPrefs.SetInt ("5C5", 0);
			PlayerPrefs.SetInt ("5C6", 0);
			PlayerPrefs.SetInt ("5C7", 0);
			PlayerPrefs.SetInt ("5C8", 1);
			PlayerPrefs.SetInt ("5C9", 0);
			PlayerPrefs.SetInt ("5C10", 0);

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

	/// <summary>
	/// Index 9: only 5C9 ends at 1.
	/// </summary>
	public void Grey()
	{

		{ CarBody.GetComponent<Car5BodyColor> ().enabled = true;
			CarBody.GetComponent<Car5BodyDummy> ().enabled = false;
			PlayerPrefs.SetInt ("5C1", 0);
			PlayerPrefs.SetInt ("5C2", 0);
			PlayerPrefs.SetInt ("5C3", 0);
			PlayerPrefs.SetInt ("5C4", 0);
			PlayerPrefs.SetInt ("5C5", 0);
			PlayerPrefs.SetInt ("5C6", 0);
			PlayerPrefs.SetInt ("5C7", 0);
			PlayerPrefs.SetInt ("5C8", 0);
			PlayerPrefs.SetInt ("5C9", 1);
			PlayerPrefs.SetInt ("5C10", 0);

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

	/// <summary>
	/// Index 10, the last key, written with the two-digit suffix "5C10".
	/// </summary>
	public void Pink()
	{

		{ CarBody.GetComponent<Car5BodyColor> ().enabled = true;
			CarBody.GetComponent<Car5BodyDummy> ().enabled = false;
			PlayerPrefs.SetInt ("5C1", 0);
			PlayerPrefs.SetInt ("5C2", 0);
			PlayerPrefs.SetInt ("5C3", 0);
			PlayerPrefs.SetInt ("5C4", 0);
			PlayerPrefs.SetInt ("5C5", 0);
			PlayerPrefs.SetInt ("5C6", 0);
			PlayerPrefs.SetInt ("5C7", 0);
			PlayerPrefs.SetInt ("5C8", 0);
			PlayerPrefs.SetInt ("5C9", 0);
			// 5C10 is set to 1 only here. Every other setter writes it as 0, so picking any other
			// color afterwards clears it.
			PlayerPrefs.SetInt ("5C10", 1);


			// Hidden here as well, so after any setter all nine Buy objects are inactive.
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
}
