/*
 * Runs a wheel-selection and purchase panel for one car, with all state kept in PlayerPrefs. W1 to
 * W10 record the chosen wheel as a one-hot set of keys "3DW1" to "3DW10", switch the body from
 * Car3WBodyColor to Car3WBodyDummy, and show only the Buy object matching that choice. Purchase2
 * to Purchase10 take 50 from "P" when the balance allows and set the unlock key "3PWCar<n>";
 * otherwise they show NotEnoughCredit. Update polls those unlock keys every frame and hides
 * Buy<n>, shows U<n> and hides L<n> for each one set. Wheel 1 has no Buy, U or L objects and no
 * purchase method.
 */
using UnityEngine;

public class WheelPannelCar3 : MonoBehaviour {
	/// <summary>
	/// Must carry both Car3WBodyColor and Car3WBodyDummy; if either is missing, GetComponent
	/// returns null and every W method throws at its first or second line.
	/// </summary>
	public GameObject CarBody;
	/// <summary>
	/// Buy2 to Buy10 share their number with W2 to W10 and Purchase2 to Purchase10. Every W method
	/// and Update touch all nine, so each must be assigned in the inspector.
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
	/// <summary>
	/// U2 to U10 are only switched on, by Update, once the matching unlock key is 1; nothing in
	/// this class switches them off.
	/// </summary>
	public GameObject U2;
	public GameObject U3;
	public GameObject U4;
	public GameObject U5;
	public GameObject U6;
	public GameObject U7;
	public GameObject U8;
	public GameObject U9;
	public GameObject U10;
	/// <summary>
	/// L2 to L10 are only switched off, by Update, after unlock; nothing here switches them back
	/// on.
	/// </summary>
	public GameObject L2;
	public GameObject L3;
	public GameObject L4;
	public GameObject L5;
	public GameObject L6;
	public GameObject L7;
	public GameObject L8;
	public GameObject L9;
	public GameObject L10;
	/// <summary>
	/// Shown by any failed purchase and never hidden by this class, so something else must close
	/// it.
	/// </summary>
	public GameObject NotEnoughCredit;
	// Use this for initialization
	void Start () 
	{
	
	
	}

	/// <summary>
	/// Selects wheel 1. Because wheel 1 has no purchase, every Buy object is hidden rather than one
	/// being shown.
	/// </summary>
	public void W1()
	{
		// Color is disabled before Dummy is enabled, and both happen on every selection, even when
		// the same wheel is picked twice.
		CarBody.GetComponent<Car3WBodyColor>().enabled = false;
		CarBody.GetComponent<Car3WBodyDummy>().enabled = true;
		// The ten keys always end as a one-hot set: after W1, "3DW1" is 1 and "3DW2" to "3DW10"
		// are 0. Each key is written, so no stale 1 survives from an earlier choice.
		PlayerPrefs.SetInt ("3DW1", 1);
		PlayerPrefs.SetInt ("3DW2", 0);
		PlayerPrefs.SetInt ("3DW3", 0);
		PlayerPrefs.SetInt ("3DW4", 0);
		PlayerPrefs.SetInt ("3DW5", 0);
		PlayerPrefs.SetInt ("3DW6", 0);
		PlayerPrefs.SetInt ("3DW7", 0);
		PlayerPrefs.SetInt ("3DW8", 0);
		PlayerPrefs.SetInt ("3DW9", 0);
		PlayerPrefs.SetInt ("3DW10", 0);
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
	/// Selects wheel 2 with the same steps as W1, but leaves Buy2 as the only visible Buy object.
	/// </summary>
	public void W2()
	{
		CarBody.GetComponent<Car3WBodyColor>().enabled = false;
		CarBody.GetComponent<Car3WBodyDummy>().enabled = true;
		PlayerPrefs.SetInt ("3DW1", 0);
		PlayerPrefs.SetInt ("3DW2", 1);
		PlayerPrefs.SetInt ("3DW3", 0);
		PlayerPrefs.SetInt ("3DW4", 0);
		PlayerPrefs.SetInt ("3DW5", 0);
		PlayerPrefs.SetInt ("3DW6", 0);
		PlayerPrefs.SetInt ("3DW7", 0);
		PlayerPrefs.SetInt ("3DW8", 0);
		PlayerPrefs.SetInt ("3DW9", 0);
		PlayerPrefs.SetInt ("3DW10", 0);
		// If "3PWCar2" is already 1, Update hides Buy2 again the next time it runs, so an owned
		// wheel's Buy object is at most briefly visible.
		Buy2.SetActive (true);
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
	/// Selects wheel 3. It follows the W2 pattern with the index shifted to 3, showing Buy3 only.
	/// </summary>
	public void W3()
	{
		CarBody.GetComponent<Car3WBodyColor>().enabled = false;
		CarBody.GetComponent<Car3WBodyDummy>().enabled = true;
		PlayerPrefs.SetInt ("3DW1", 0);
		PlayerPrefs.SetInt ("3DW2", 0);
		PlayerPrefs.SetInt ("3DW3", 1);
		PlayerPrefs.SetInt ("3DW4", 0);
		PlayerPrefs.SetInt ("3DW5", 0);
		PlayerPrefs.SetInt ("3DW6", 0);
		PlayerPrefs.SetInt ("3DW7", 0);
		PlayerPrefs.SetInt ("3DW8", 0);
		PlayerPrefs.SetInt ("3DW9", 0);
		PlayerPrefs.SetInt ("3DW10", 0);
		Buy2.SetActive (false);
		Buy3.SetActive (true);
		Buy4.SetActive (false);
		Buy5.SetActive (false);
		Buy6.SetActive (false);
		Buy7.SetActive (false);
		Buy8.SetActive (false);
		Buy9.SetActive (false);
		Buy10.SetActive (false);
	}	

	/// <summary>
	/// Selects wheel 4 and shows Buy4 only; otherwise identical to W2.
	/// </summary>
	public void W4()
	{
		CarBody.GetComponent<Car3WBodyColor>().enabled = false;
		CarBody.GetComponent<Car3WBodyDummy>().enabled = true;
		PlayerPrefs.SetInt ("3DW1", 0);
		PlayerPrefs.SetInt ("3DW2", 0);
		PlayerPrefs.SetInt ("3DW3", 0);
		PlayerPrefs.SetInt ("3DW4", 1);
		PlayerPrefs.SetInt ("3DW5", 0);
		PlayerPrefs.SetInt ("3DW6", 0);
		PlayerPrefs.SetInt ("3DW7", 0);
		PlayerPrefs.SetInt ("3DW8", 0);
		PlayerPrefs.SetInt ("3DW9", 0);
		PlayerPrefs.SetInt ("3DW10", 0);
		Buy2.SetActive (false);
		Buy3.SetActive (false);
		Buy4.SetActive (true);
		Buy5.SetActive (false);
		Buy6.SetActive (false);
		Buy7.SetActive (false);
		Buy8.SetActive (false);
		Buy9.SetActive (false);
		Buy10.SetActive (false);
	}		

	/// <summary>
	/// Selects wheel 5 and shows Buy5 only.
	/// </summary>
	public void W5()
	{
		CarBody.GetComponent<Car3WBodyColor>().enabled = false;
		CarBody.GetComponent<Car3WBodyDummy>().enabled = true;
		PlayerPrefs.SetInt ("3DW1", 0);
		PlayerPrefs.SetInt ("3DW2", 0);
		PlayerPrefs.SetInt ("3DW3", 0);
		PlayerPrefs.SetInt ("3DW4", 0);
		PlayerPrefs.SetInt ("3DW5", 1);
		PlayerPrefs.SetInt ("3DW6", 0);
		PlayerPrefs.SetInt ("3DW7", 0);
		PlayerPrefs.SetInt ("3DW8", 0);
		PlayerPrefs.SetInt ("3DW9", 0);
		PlayerPrefs.SetInt ("3DW10", 0);
		Buy2.SetActive (false);
		Buy3.SetActive (false);
		Buy4.SetActive (false);
		Buy5.SetActive (true);
		Buy6.SetActive (false);
		Buy7.SetActive (false);
		Buy8.SetActive (false);
		Buy9.SetActive (false);
		Buy10.SetActive (false);
	}	

	/// <summary>
	/// Selects wheel 6 and shows Buy6 only.
	/// </summary>
	public void W6()
	{
		CarBody.GetComponent<Car3WBodyColor>().enabled = false;
		CarBody.GetComponent<Car3WBodyDummy>().enabled = true;
		PlayerPrefs.SetInt ("3DW1", 0);
		PlayerPrefs.SetInt ("3DW2", 0);
		PlayerPrefs.SetInt ("3DW3", 0);
		PlayerPrefs.SetInt ("3DW4", 0);
		PlayerPrefs.SetInt ("3DW5", 0);
		PlayerPrefs.SetInt ("3DW6", 1);
		PlayerPrefs.SetInt ("3DW7", 0);
		PlayerPrefs.SetInt ("3DW8", 0);
		PlayerPrefs.SetInt ("3DW9", 0);
		PlayerPrefs.SetInt ("3DW10", 0);
		Buy2.SetActive (false);
		Buy3.SetActive (false);
		Buy4.SetActive (false);
		Buy5.SetActive (false);
		Buy6.SetActive (true);
		Buy7.SetActive (false);
		Buy8.SetActive (false);
		Buy9.SetActive (false);
		Buy10.SetActive (false);
	}	

	/// <summary>
	/// Selects wheel 7 and shows Buy7 only.
	/// </summary>
	public void W7()
	{
		CarBody.GetComponent<Car3WBodyColor>().enabled = false;
		CarBody.GetComponent<Car3WBodyDummy>().enabled = true;
		PlayerPrefs.SetInt ("3DW1", 0);
		PlayerPrefs.SetInt ("3DW2", 0);
		PlayerPrefs.SetInt ("3DW3", 0);
		PlayerPrefs.SetInt ("3DW4", 0);
		PlayerPrefs.SetInt ("3DW5", 0);
		PlayerPrefs.SetInt ("3DW6", 0);
		PlayerPrefs.SetInt ("3DW7", 1);
		PlayerPrefs.SetInt ("3DW8", 0);
		PlayerPrefs.SetInt ("3DW9", 0);
		PlayerPrefs.SetInt ("3DW10", 0);
		Buy2.SetActive (false);
		Buy3.SetActive (false);
		Buy4.SetActive (false);
		Buy5.SetActive (false);
		Buy6.SetActive (false);
		Buy7.SetActive (true);
		Buy8.SetActive (false);
		Buy9.SetActive (false);
		Buy10.SetActive (false);
	}	

	/// <summary>
	/// Selects wheel 8 and shows Buy8 only.
	/// </summary>
	public void W8()
	{
		CarBody.GetComponent<Car3WBodyColor>().enabled = false;
		CarBody.GetComponent<Car3WBodyDummy>().enabled = true;
		PlayerPrefs.SetInt ("3DW1", 0);
		PlayerPrefs.SetInt ("3DW2", 0);
		PlayerPrefs.SetInt ("3DW3", 0);
		PlayerPrefs.SetInt ("3DW4", 0);
		PlayerPrefs.SetInt ("3DW5", 0);
		PlayerPrefs.SetInt ("3DW6", 0);
		PlayerPrefs.SetInt ("3DW7", 0);
		PlayerPrefs.SetInt ("3DW8", 1);
		PlayerPrefs.SetInt ("3DW9", 0);
		PlayerPrefs.SetInt ("3DW10", 0);
		Buy2.SetActive (false);
		Buy3.SetActive (false);
		Buy4.SetActive (false);
		Buy5.SetActive (false);
		Buy6.SetActive (false);
		Buy7.SetActive (false);
		Buy8.SetActive (true);
		Buy9.SetActive (false);
		Buy10.SetActive (false);
	}	

	/// <summary>
	/// Selects wheel 9 and shows Buy9 only.
	/// </summary>
	public void W9()
	{
		CarBody.GetComponent<Car3WBodyColor>().enabled = false;
		CarBody.GetComponent<Car3WBodyDummy>().enabled = true;
		PlayerPrefs.SetInt ("3DW1", 0);
		PlayerPrefs.SetInt ("3DW2", 0);
		PlayerPrefs.SetInt ("3DW3", 0);
		PlayerPrefs.SetInt ("3DW4", 0);
		PlayerPrefs.SetInt ("3DW5", 0);
		PlayerPrefs.SetInt ("3DW6", 0);
		PlayerPrefs.SetInt ("3DW7", 0);
		PlayerPrefs.SetInt ("3DW8", 0);
		PlayerPrefs.SetInt ("3DW9", 1);
		PlayerPrefs.SetInt ("3DW10", 0);
		Buy2.SetActive (false);
		Buy3.SetActive (false);
		Buy4.SetActive (false);
		Buy5.SetActive (false);
		Buy6.SetActive (false);
		Buy7.SetActive (false);
		Buy8.SetActive (false);
		Buy9.SetActive (true);
		Buy10.SetActive (false);
	}		

	/// <summary>
	/// Selects wheel 10 and shows Buy10 only, the last of the one-hot set.
	/// </summary>
	public void W10()
	{
		CarBody.GetComponent<Car3WBodyColor>().enabled = false;
		CarBody.GetComponent<Car3WBodyDummy>().enabled = true;
		PlayerPrefs.SetInt ("3DW1", 0);
		PlayerPrefs.SetInt ("3DW2", 0);
		PlayerPrefs.SetInt ("3DW3", 0);
		PlayerPrefs.SetInt ("3DW4", 0);
		PlayerPrefs.SetInt ("3DW5", 0);
		PlayerPrefs.SetInt ("3DW6", 0);
		PlayerPrefs.SetInt ("3DW7", 0);
		PlayerPrefs.SetInt ("3DW8", 0);
		PlayerPrefs.SetInt ("3DW9", 0);
		PlayerPrefs.SetInt ("3DW10", 1);
		Buy2.SetActive (false);
		Buy3.SetActive (false);
		Buy4.SetActive (false);
		Buy5.SetActive (false);
		Buy6.SetActive (false);
		Buy7.SetActive (false);
		Buy8.SetActive (false);
		Buy9.SetActive (false);
		Buy10.SetActive (true);
	}		

	/// <summary>
	/// Buys wheel 2 for a fixed 50. The check is inclusive: P=50 succeeds and leaves 0, P=120
	/// leaves 70, and P=49 changes nothing and shows NotEnoughCredit. A missing "P" reads as 0 and
	/// fails.
	/// </summary>
	public void Purchase2 ()
	{
		// The unlock key is not consulted, so each successful call takes another 50 even when
		// "3PWCar2" is already 1.
		if(PlayerPrefs.GetInt("P") >= 50)
		{
			// "P" is read again after the check rather than reusing the first read; both reads
			// see the same stored value because nothing writes "P" in between.
		
		
			PlayerPrefs.SetInt ("P", PlayerPrefs.GetInt ("P") - 50);

			// Only Update reads this key. The panel reflects the purchase on its next frame, not
			// inside this call.
			PlayerPrefs.SetInt ("3PWCar2", 1);
		}
		else
			NotEnoughCredit.SetActive (true);
	}	

	/// <summary>
	/// Buys wheel 3 on the same terms as Purchase2, writing "3PWCar3".
	/// </summary>
	public void Purchase3 ()
	{
		if(PlayerPrefs.GetInt("P") >= 50)
		{
			
			
			PlayerPrefs.SetInt ("P", PlayerPrefs.GetInt ("P") - 50);
			
			PlayerPrefs.SetInt ("3PWCar3", 1);
		}
		else
			NotEnoughCredit.SetActive (true);
	}	

	/// <summary>
	/// Buys wheel 4 for 50, writing "3PWCar4" on success.
	/// </summary>
	public void Purchase4 ()
	{
		if(PlayerPrefs.GetInt("P") >= 50)
		{
			
			
			PlayerPrefs.SetInt ("P", PlayerPrefs.GetInt ("P") - 50);
			
			PlayerPrefs.SetInt ("3PWCar4", 1);
		}
		else
			NotEnoughCredit.SetActive (true);
	}	

	/// <summary>
	/// Buys wheel 5 for 50, writing "3PWCar5" on success.
	/// </summary>
	public void Purchase5 ()
	{
		if(PlayerPrefs.GetInt("P") >= 50)
		{
			
			
			PlayerPrefs.SetInt ("P", PlayerPrefs.GetInt ("P") - 50);
			
			PlayerPrefs.SetInt ("3PWCar5", 1);
		}
		else
			NotEnoughCredit.SetActive (true);
	}	

	/// <summary>
	/// Buys wheel 6 for 50, writing "3PWCar6" on success.
	/// </summary>
	public void Purchase6 ()
	{
		if(PlayerPrefs.GetInt("P") >= 50)
		{
			
			
			PlayerPrefs.SetInt ("P", PlayerPrefs.GetInt ("P") - 50);
			
			PlayerPrefs.SetInt ("3PWCar6", 1);
		}
		else
			NotEnoughCredit.SetActive (true);
	}	

	/// <summary>
	/// Buys wheel 7 for 50, writing "3PWCar7" on success.
	/// </summary>
	public void Purchase7 ()
	{
		if(PlayerPrefs.GetInt("P") >= 50)
		{
			
			
			PlayerPrefs.SetInt ("P", PlayerPrefs.GetInt ("P") - 50);
			
			PlayerPrefs.SetInt ("3PWCar7", 1);
		}
		else
			NotEnoughCredit.SetActive (true);
	}	

	/// <summary>
	/// Buys wheel 8 for 50, writing "3PWCar8" on success.
	/// </summary>
	public void Purchase8 ()
	{
		if(PlayerPrefs.GetInt("P") >= 50)
		{
			
			
			PlayerPrefs.SetInt ("P", PlayerPrefs.GetInt ("P") - 50);
			
			PlayerPrefs.SetInt ("3PWCar8", 1);
		}
		else
			NotEnoughCredit.SetActive (true);
	}	

	/// <summary>
	/// Buys wheel 9 for 50, writing "3PWCar9" on success.
	/// </summary>
	public void Purchase9 ()
	{
		if(PlayerPrefs.GetInt("P") >= 50)
		{
			
			
			PlayerPrefs.SetInt ("P", PlayerPrefs.GetInt ("P") - 50);
			
			PlayerPrefs.SetInt ("3PWCar9", 1);
		}
		else
			NotEnoughCredit.SetActive (true);
	}	

	/// <summary>
	/// Buys wheel 10 for 50, writing "3PWCar10" on success.
	/// </summary>
	public void Purchase10 ()
	{
		if(PlayerPrefs.GetInt("P") >= 50)
		{
			
			
			PlayerPrefs.SetInt ("P", PlayerPrefs.GetInt ("P") - 50);
			
			PlayerPrefs.SetInt ("3PWCar10", 1);
		}
		else
			NotEnoughCredit.SetActive (true);
	}	

	// Update is called once per frame
	void Update () 
	{
		// Each block only ever moves its objects toward the owned state, since no branch handles a
		// key of 0. Keys saved as 1 in an earlier session therefore restore the owned look on the
		// first frame.
		if (PlayerPrefs.GetInt ("3PWCar2") == 1)
	  	{
			Buy2.SetActive (false);
			U2.SetActive (true);
			L2.SetActive (false);
		} 
		// The nine checks are independent, so any mix of owned wheels is applied in the same
		// frame. For example, with keys 3 and 7 set, both Buy3 and Buy7 are hidden.
		if (PlayerPrefs.GetInt ("3PWCar3") == 1)
		{
			Buy3.SetActive (false);
			U3.SetActive (true);
			L3.SetActive (false);
		} 
		if (PlayerPrefs.GetInt ("3PWCar4") == 1)
		{
			Buy4.SetActive (false);
			U4.SetActive (true);
			L4.SetActive (false);
		} 
		if (PlayerPrefs.GetInt ("3PWCar5") == 1)
		{
			Buy5.SetActive (false);
			U5.SetActive (true);
			L5.SetActive (false);
		} 
		if (PlayerPrefs.GetInt ("3PWCar6") == 1)
		{
			Buy6.SetActive (false);
			U6.SetActive (true);
			L6.SetActive (false);
		} 
		// Runs after a W call that showed Buy7, so an owned wheel 7 loses its Buy object again
		// here.
		if (PlayerPrefs.GetInt ("3PWCar7") == 1)
		{
			Buy7.SetActive (false);
			U7.SetActive (true);
			L7.SetActive (false);
		} 
		if (PlayerPrefs.GetInt ("3PWCar8") == 1)
		{
			Buy8.SetActive (false);
			U8.SetActive (true);
			L8.SetActive (false);
		} 
		if (PlayerPrefs.GetInt ("3PWCar9") == 1)
		{
			Buy9.SetActive (false);
			U9.SetActive (true);
			L9.SetActive (false);
		} 
		// The last block covers wheel 10. Wheel 1 has no key here, matching its lack of a purchase
		// method.
		if (PlayerPrefs.GetInt ("3PWCar10") == 1)
		{
			Buy10.SetActive (false);
			U10.SetActive (true);
			L10.SetActive (false);
		} 
	}
}
