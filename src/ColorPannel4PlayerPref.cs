/*
 * Records a paint choice for the car body in PlayerPrefs keys with the prefix "4C", and switches
 * the body from its dummy component to its color component. Each public setter does the same three
 * steps. It enables Car4BodyColor and disables Car4BodyDummy on CarBody, writes all ten keys 4C1
 * to 4C10 with 1 only at its own index, then deactivates Buy2 to Buy10. Every call rewrites the
 * full key set, so the calls can come in any order or repeat and exactly one key still ends at 1.
 */
using UnityEngine;
using UnityEngine.UI;


public class ColorPannel4PlayerPref : MonoBehaviour {

	/// <summary>
	/// Must carry both Car4BodyColor and Car4BodyDummy. GetComponent returns null for a missing
	/// one, and the .enabled access then throws before any 4C key is written.
	/// </summary>
	public GameObject CarBody;
	/// <summary>
	/// Buy2 to Buy10 must all be assigned. Every setter deactivates the whole set whichever color
	/// is picked, and SetActive(false) on an inactive object changes nothing.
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
	/// Index 1: afterwards 4C1 is 1 and 4C2 through 4C10 are 0.
	/// </summary>
	public void White()
	{

		{ CarBody.GetComponent<Car4BodyColor> ().enabled = true;
			// Enabling Car4BodyColor just above runs its OnEnable at once, if it has one, so that
			// code runs before the keys below change. Disabling the dummy here runs its OnDisable
			// in the same way.
			CarBody.GetComponent<Car4BodyDummy> ().enabled = false;
			// The ten keys form a one-hot record: the chosen index gets 1 and every other index
			// gets 0. SetInt only updates Unity's in-memory store, and no PlayerPrefs.Save is
			// called here, so the values reach disk when Unity flushes them, such as on a normal
			// quit.
			PlayerPrefs.SetInt ("4C1", 1);
			PlayerPrefs.SetInt ("4C2", 0);
			PlayerPrefs.SetInt ("4C3", 0);
			PlayerPrefs.SetInt ("4C4", 0);
			PlayerPrefs.SetInt ("4C5", 0);
			PlayerPrefs.SetInt ("4C6", 0);
			PlayerPrefs.SetInt ("4C7", 0);
			PlayerPrefs.SetInt ("4C8", 0);
			PlayerPrefs.SetInt ("4C9", 0);
			// 4C10 is written as 0 here, as in every setter but Pink, so a Pink choice made
			// earlier is cleared.
			PlayerPrefs.SetInt ("4C10", 0);

			// The hiding comes after the keys are written. An unassigned field therefore throws
			// only once the choice is already recorded.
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
	/// Index 2. Calling White then Red leaves 4C1 at 0 and 4C2 at 1, because Red rewrites 4C1 as
	/// well as its own key.
	/// </summary>
	public void Red()
	{
		
		{ CarBody.GetComponent<Car4BodyColor> ().enabled = true;
			CarBody.GetComponent<Car4BodyDummy> ().enabled = false;
			PlayerPrefs.SetInt ("4C1", 0);
			PlayerPrefs.SetInt ("4C2", 1);
			PlayerPrefs.SetInt ("4C3", 0);
			PlayerPrefs.SetInt ("4C4", 0);
			PlayerPrefs.SetInt ("4C5", 0);
			PlayerPrefs.SetInt ("4C6", 0);
			PlayerPrefs.SetInt ("4C7", 0);
			PlayerPrefs.SetInt ("4C8", 0);
			PlayerPrefs.SetInt ("4C9", 0);
			PlayerPrefs.SetInt ("4C10", 0);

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
	/// Index 3: 4C3 becomes 1 and the other nine keys become 0.
	/// </summary>
	public void Orange()
	{

		{ CarBody.GetComponent<Car4BodyColor> ().enabled = true;
			CarBody.GetComponent<Car4BodyDummy> ().enabled = false;
			PlayerPrefs.SetInt ("4C1", 0);
			PlayerPrefs.SetInt ("4C2", 0);
			PlayerPrefs.SetInt ("4C3", 1);
			PlayerPrefs.SetInt ("4C4", 0);
			PlayerPrefs.SetInt ("4C5", 0);
			PlayerPrefs.SetInt ("4C6", 0);
			PlayerPrefs.SetInt ("4C7", 0);
			PlayerPrefs.SetInt ("4C8", 0);
			PlayerPrefs.SetInt ("4C9", 0);
			PlayerPrefs.SetInt ("4C10", 0);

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
	/// Index 4, with 4C4 as the only key set to 1.
	/// </summary>
	public void Yellow()
	{

		{ CarBody.GetComponent<Car4BodyColor> ().enabled = true;
			CarBody.GetComponent<Car4BodyDummy> ().enabled = false;
			PlayerPrefs.SetInt ("4C1", 0);
			PlayerPrefs.SetInt ("4C2", 0);
			PlayerPrefs.SetInt ("4C3", 0);
			PlayerPrefs.SetInt ("4C4", 1);
			PlayerPrefs.SetInt ("4C5", 0);
			PlayerPrefs.SetInt ("4C6", 0);
			PlayerPrefs.SetInt ("4C7", 0);
			PlayerPrefs.SetInt ("4C8", 0);
			PlayerPrefs.SetInt ("4C9", 0);
			PlayerPrefs.SetInt ("4C10", 0);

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
	/// Index 5. Calling it twice in a row writes the same values again and leaves the state
	/// unchanged.
	/// </summary>
	public void Green()
	{

		{ CarBody.GetComponent<Car4BodyColor> ().enabled = true;
			CarBody.GetComponent<Car4BodyDummy> ().enabled = false;
			PlayerPrefs.SetInt ("4C1", 0);
			PlayerPrefs.SetInt ("4C2", 0);
			PlayerPrefs.SetInt ("4C3", 0);
			PlayerPrefs.SetInt ("4C4", 0);
			PlayerPrefs.SetInt ("4C5", 1);
			PlayerPrefs.SetInt ("4C6", 0);
			PlayerPrefs.SetInt ("4C7", 0);
			PlayerPrefs.SetInt ("4C8", 0);
			PlayerPrefs.SetInt ("4C9", 0);
			PlayerPrefs.SetInt ("4C10", 0);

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
	/// Index 6: only 4C6 ends at 1.
	/// </summary>
	public void LightGreen()
	{

		{ CarBody.GetComponent<Car4BodyColor> ().enabled = true;
			CarBody.GetComponent<Car4BodyDummy> ().enabled = false;
			PlayerPrefs.SetInt ("4C1", 0);
			PlayerPrefs.SetInt ("4C2", 0);
			PlayerPrefs.SetInt ("4C3", 0);
			PlayerPrefs.SetInt ("4C4", 0);
			PlayerPrefs.SetInt ("4C5", 0);
			PlayerPrefs.SetInt ("4C6", 1);
			PlayerPrefs.SetInt ("4C7", 0);
			PlayerPrefs.SetInt ("4C8", 0);
			PlayerPrefs.SetInt ("4C9", 0);
			PlayerPrefs.SetInt ("4C10", 0);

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
	/// Index 7: only 4C7 ends at 1.
	/// </summary>
	public void LightBlue()
	{

		{ CarBody.GetComponent<Car4BodyColor> ().enabled = true;
			CarBody.GetComponent<Car4BodyDummy> ().enabled = false;
			PlayerPrefs.SetInt ("4C1", 0);
			PlayerPrefs.SetInt ("4C2", 0);
			PlayerPrefs.SetInt ("4C3", 0);
			PlayerPrefs.SetInt ("4C4", 0);
			PlayerPrefs.SetInt ("4C5", 0);
			PlayerPrefs.SetInt ("4C6", 0);
			PlayerPrefs.SetInt ("4C7", 1);
			PlayerPrefs.SetInt ("4C8", 0);
			PlayerPrefs.SetInt ("4C9", 0);
			PlayerPrefs.SetInt ("4C10", 0);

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
    /// Index 8: only 4C8 ends at 1. The component switch and the writes are the same as in the
    /// other setters.
    /// </summary>
    public void Blue()
    {

        {
            CarBody.GetComponent<Car4BodyColor>().enabled = true;
            CarBody.GetComponent<Car4BodyDummy>().enabled = false;
			PlayerPrefs.SetInt ("4C1", 0);
			PlayerPrefs.SetInt ("4C2", 0);
			PlayerPrefs.SetInt ("4C3", 0);
			PlayerPrefs.SetInt ("4C4", 0);
			PlayerPrefs.SetInt ("4C5", 0);
			PlayerPrefs.SetInt ("4C6", 0);
			PlayerPrefs.SetInt ("4C7", 0);
			PlayerPrefs.SetInt ("4C8", 1);
			PlayerPrefs.SetInt ("4C9", 0);
			PlayerPrefs.SetInt ("4C10", 0);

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
	/// Index 9. For example, Grey after Pink clears 4C10 to 0 and sets 4C9 to 1.
	/// </summary>
	public void Grey()
	{

		{ CarBody.GetComponent<Car4BodyColor> ().enabled = true;
			CarBody.GetComponent<Car4BodyDummy> ().enabled = false;
			PlayerPrefs.SetInt ("4C1", 0);
			PlayerPrefs.SetInt ("4C2", 0);
			PlayerPrefs.SetInt ("4C3", 0);
			PlayerPrefs.SetInt ("4C4", 0);
			PlayerPrefs.SetInt ("4C5", 0);
			PlayerPrefs.SetInt ("4C6", 0);
			PlayerPrefs.SetInt ("4C7", 0);
			PlayerPrefs.SetInt ("4C8", 0);
			PlayerPrefs.SetInt ("4C9", 1);
			PlayerPrefs.SetInt ("4C10", 0);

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
	/// Index 10, the highest. Its key "4C10" has a two-digit suffix after the same prefix.
	/// </summary>
	public void Pink()
	{
		
		{ CarBody.GetComponent<Car4BodyColor> ().enabled = true;
			CarBody.GetComponent<Car4BodyDummy> ().enabled = false;
			PlayerPrefs.SetInt ("4C1", 0);
			PlayerPrefs.SetInt ("4C2", 0);
			PlayerPrefs.SetInt ("4C3", 0);
			PlayerPrefs.SetInt ("4C4", 0);
			PlayerPrefs.SetInt ("4C5", 0);
			PlayerPrefs.SetInt ("4C6", 0);
			PlayerPrefs.SetInt ("4C7", 0);
			PlayerPrefs.SetInt ("4C8", 0);
			PlayerPrefs.SetInt ("4C9", 0);
			PlayerPrefs.SetInt ("4C10", 1);



			// The same nine objects are hidden for Pink as for every other color.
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
