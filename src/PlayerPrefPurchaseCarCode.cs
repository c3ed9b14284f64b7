/*
 * Runs a car shop and car picker on top of PlayerPrefs. A credit balance lives under key "P". Each
 * PurchaseCarN, for cars 2 to 10, takes a fixed price from that balance and sets the flag
 * "PURCarN" to 1, or shows NotEnoughCredit if the balance is short. Update polls those flags every
 * frame and, for each bought car, shows its BuyN object and hides its LN object. Each SelectN
 * removes the native banner named "Garage", writes the ten CarN keys so only the chosen one holds
 * 1, and loads the "LoadingToEnvironment" scene, so the choice is kept through the scene change.
 */
using UnityEngine;
using UnityEngine.UI;
using admob;

public class PlayerPrefPurchaseCarCode : MonoBehaviour
{
    /// <summary>
    /// Popup shown by any PurchaseCarN whose price exceeds the current balance; nothing in this
    /// class hides it again.
    /// </summary>
    public GameObject NotEnoughCredit;
	/// <summary>
	/// Buy2 to Buy10 are shown by Update once the matching PURCarN flag is 1; the same N in a Buy
	/// field and an L field refers to the same car.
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
	/// L2 to L10 are hidden by Update under the same flag that shows the matching BuyN. Car 1 has
	/// no Buy or L pair and no purchase method in this class.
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
    /// PlayerPrefs.GetInt returns 0 for a missing key, so with no saved "P" every purchase falls to
    /// the else branch. Example: with P = 2000, 2000 &gt;= 1450 holds, P becomes 550 and PURCar2
    /// becomes 1; with P = 1000, nothing is written and the popup opens.
    /// </summary>
    public void PurchaseCar2()
    {
            // The price checked here is the price taken below, so "P" never goes below zero.
            // Each PurchaseCarN follows this same check-then-subtract shape with its own price.
            if (PlayerPrefs.GetInt("P") >= 1450)
			{
				PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 1450);
				PlayerPrefs.SetInt("PURCar2", 1);
			}
			else
			{
				NotEnoughCredit.SetActive(true);
			}
    }
	
	/// <summary>
	/// Prices climb with the car number, from 1450 for car 2 up to 5410 for car 10. In each method
	/// the compared value and the subtracted value must be edited together, or the balance can go
	/// negative.
	/// </summary>
	public void PurchaseCar3()
    {
            if (PlayerPrefs.GetInt("P") >= 1670)
			{
				PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 1670);
				PlayerPrefs.SetInt("PURCar3", 1);
			}
			else
			{
				NotEnoughCredit.SetActive(true);
			}
    }

	public void PurchaseCar4()
    {
            if (PlayerPrefs.GetInt("P") >= 1990)
			{
                PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 1990);
                PlayerPrefs.SetInt("PURCar4", 1);
			}
			else
			{
				NotEnoughCredit.SetActive(true);
			}
    }

	public void PurchaseCar5()
    {
            if (PlayerPrefs.GetInt("P") >= 2310)
			{
                PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 2310);
                PlayerPrefs.SetInt("PURCar5", 1);
			}
			else
			{
				NotEnoughCredit.SetActive(true);
			}
    }

	public void PurchaseCar6()
    {
            if (PlayerPrefs.GetInt("P") >= 2730)
			{
                PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 2730);
                PlayerPrefs.SetInt("PURCar6", 1);
			}
			else
			{
				NotEnoughCredit.SetActive(true);
			}
    }

	public void PurchaseCar7()
    {
            if (PlayerPrefs.GetInt("P") >= 3250)
			{
                PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 3250);
                PlayerPrefs.SetInt("PURCar7", 1);
			}
			else
			{
				NotEnoughCredit.SetActive(true);
			}
    }

	public void PurchaseCar8()
    {
            if (PlayerPrefs.GetInt("P") >= 3870)
			{
                PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 3870);
                PlayerPrefs.SetInt("PURCar8", 1);
			}
			else
			{
				NotEnoughCredit.SetActive(true);
			}
    }

	public void PurchaseCar9()
    {
            if (PlayerPrefs.GetInt("P") >= 4590)
			{
                PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 4590);
                PlayerPrefs.SetInt("PURCar9", 1);
			}
			else
			{
				NotEnoughCredit.SetActive(true);
			}
    }
	
		/// <summary>
		/// Most expensive car: a balance of exactly 5410 passes the &gt;= test and leaves P at 0.
		/// </summary>
		public void PurchaseCar10()
    {
            if (PlayerPrefs.GetInt("P") >= 5410)
			{
                PlayerPrefs.SetInt("P", PlayerPrefs.GetInt("P") - 5410);
                PlayerPrefs.SetInt("PURCar10", 1);
			}
			else
			{
				NotEnoughCredit.SetActive(true);
			}
    }

	/// <summary>
	/// Polls the nine flags every frame, so a purchase shows in the garage on the next frame with
	/// no explicit refresh call. Only a value of exactly 1 counts, and nothing here reverses the
	/// swap if a flag later returns to 0.
	/// </summary>
	void Update()
	{
		if(PlayerPrefs.GetInt("PURCar2") == 1)
			{
				Buy2.SetActive(true);
				L2.SetActive(false);
			}
		if(PlayerPrefs.GetInt("PURCar3") == 1)
			{
				Buy3.SetActive(true);
				L3.SetActive(false);
			}

		if(PlayerPrefs.GetInt("PURCar4") == 1)
			{
				Buy4.SetActive(true);
				L4.SetActive(false);
			}
		if(PlayerPrefs.GetInt("PURCar5") == 1)
			{
				Buy5.SetActive(true);
				L5.SetActive(false);
			}
		if(PlayerPrefs.GetInt("PURCar6") == 1)
			{
				Buy6.SetActive(true);
				L6.SetActive(false);
			}
		if(PlayerPrefs.GetInt("PURCar7") == 1)
			{
				Buy7.SetActive(true);
				L7.SetActive(false);
			}
		if(PlayerPrefs.GetInt("PURCar8") == 1)
			{
				Buy8.SetActive(true);
				L8.SetActive(false);
			}
		if(PlayerPrefs.GetInt("PURCar9") == 1)
			{
				Buy9.SetActive(true);
				L9.SetActive(false);
			}
		if(PlayerPrefs.GetInt("PURCar10") == 1)
			{
				Buy10.SetActive(true);
				L10.SetActive(false);
			}
	}



/// <summary>
/// None of the SelectN methods read PURCarN. All ten CarN keys are written on every call, so any
/// value left by an earlier selection is overwritten and exactly one key ends at 1.
/// </summary>
public void Select1()
{
	// The banner is removed before the scene load below.
	Admob.Instance().removeNativeBanner("Garage");
	PlayerPrefs.SetInt("Car1",1);
			PlayerPrefs.SetInt("Car2",0);
			PlayerPrefs.SetInt("Car3",0);
			PlayerPrefs.SetInt("Car4",0);
			PlayerPrefs.SetInt("Car5",0);
			PlayerPrefs.SetInt("Car6",0);
			PlayerPrefs.SetInt("Car7",0);
			PlayerPrefs.SetInt("Car8",0);
			PlayerPrefs.SetInt("Car9",0);
			PlayerPrefs.SetInt("Car10",0);
			// Called last, after all ten keys are set, so the scene change starts with the new
			// selection already stored.
			Application.LoadLevel("LoadingToEnvironment");
}
/// <summary>
/// Same shape as Select1 with Car2 set to 1. Adding a car means adding its key to every SelectN, or
/// an old 1 could survive next to the new one.
/// </summary>
public void Select2()
{
	Admob.Instance().removeNativeBanner("Garage");
	PlayerPrefs.SetInt("Car1",0);
			PlayerPrefs.SetInt("Car2",1);
			PlayerPrefs.SetInt("Car3",0);
			PlayerPrefs.SetInt("Car4",0);
			PlayerPrefs.SetInt("Car5",0);
			PlayerPrefs.SetInt("Car6",0);
			PlayerPrefs.SetInt("Car7",0);
			PlayerPrefs.SetInt("Car8",0);
			PlayerPrefs.SetInt("Car9",0);
			PlayerPrefs.SetInt("Car10",0);
			Application.LoadLevel("LoadingToEnvironment");
}
public void Select3()
{
	Admob.Instance().removeNativeBanner("Garage");
	PlayerPrefs.SetInt("Car1",0);
			PlayerPrefs.SetInt("Car2",0);
			PlayerPrefs.SetInt("Car3",1);
			PlayerPrefs.SetInt("Car4",0);
			PlayerPrefs.SetInt("Car5",0);
			PlayerPrefs.SetInt("Car6",0);
			PlayerPrefs.SetInt("Car7",0);
			PlayerPrefs.SetInt("Car8",0);
			PlayerPrefs.SetInt("Car9",0);
			PlayerPrefs.SetInt("Car10",0);
			Application.LoadLevel("LoadingToEnvironment");
}
public void Select4()
{
	Admob.Instance().removeNativeBanner("Garage");
	PlayerPrefs.SetInt("Car1",0);
			PlayerPrefs.SetInt("Car2",0);
			PlayerPrefs.SetInt("Car3",0);
			PlayerPrefs.SetInt("Car4",1);
			PlayerPrefs.SetInt("Car5",0);
			PlayerPrefs.SetInt("Car6",0);
			PlayerPrefs.SetInt("Car7",0);
			PlayerPrefs.SetInt("Car8",0);
			PlayerPrefs.SetInt("Car9",0);
			PlayerPrefs.SetInt("Car10",0);
			Application.LoadLevel("LoadingToEnvironment");
}
public void Select5()
{
	Admob.Instance().removeNativeBanner("Garage");
	PlayerPrefs.SetInt("Car1",0);
			PlayerPrefs.SetInt("Car2",0);
			PlayerPrefs.SetInt("Car3",0);
			PlayerPrefs.SetInt("Car4",0);
			PlayerPrefs.SetInt("Car5",1);
			PlayerPrefs.SetInt("Car6",0);
			PlayerPrefs.SetInt("Car7",0);
			PlayerPrefs.SetInt("Car8",0);
			PlayerPrefs.SetInt("Car9",0);
			PlayerPrefs.SetInt("Car10",0);
			Application.LoadLevel("LoadingToEnvironment");
}
public void Select6()
{
	Admob.Instance().removeNativeBanner("Garage");
	PlayerPrefs.SetInt("Car1",0);
			PlayerPrefs.SetInt("Car2",0);
			PlayerPrefs.SetInt("Car3",0);
			PlayerPrefs.SetInt("Car4",0);
			PlayerPrefs.SetInt("Car5",0);
			PlayerPrefs.SetInt("Car6",1);
			PlayerPrefs.SetInt("Car7",0);
			PlayerPrefs.SetInt("Car8",0);
			PlayerPrefs.SetInt("Car9",0);
			PlayerPrefs.SetInt("Car10",0);
			Application.LoadLevel("LoadingToEnvironment");
}
public void Select7()
{
	Admob.Instance().removeNativeBanner("Garage");
	PlayerPrefs.SetInt("Car1",0);
			PlayerPrefs.SetInt("Car2",0);
			PlayerPrefs.SetInt("Car3",0);
			PlayerPrefs.SetInt("Car4",0);
			PlayerPrefs.SetInt("Car5",0);
			PlayerPrefs.SetInt("Car6",0);
			PlayerPrefs.SetInt("Car7",1);
			PlayerPrefs.SetInt("Car8",0);
			PlayerPrefs.SetInt("Car9",0);
			PlayerPrefs.SetInt("Car10",0);
			Application.LoadLevel("LoadingToEnvironment");
}
public void Select8()
{
	Admob.Instance().removeNativeBanner("Garage");
	PlayerPrefs.SetInt("Car1",0);
			PlayerPrefs.SetInt("Car2",0);
			PlayerPrefs.SetInt("Car3",0);
			PlayerPrefs.SetInt("Car4",0);
			PlayerPrefs.SetInt("Car5",0);
			PlayerPrefs.SetInt("Car6",0);
			PlayerPrefs.SetInt("Car7",0);
			PlayerPrefs.SetInt("Car8",1);
			PlayerPrefs.SetInt("Car9",0);
			PlayerPrefs.SetInt("Car10",0);
			Application.LoadLevel("LoadingToEnvironment");
}
public void Select9()
{
	Admob.Instance().removeNativeBanner("Garage");
	PlayerPrefs.SetInt("Car1",0);
			PlayerPrefs.SetInt("Car2",0);
			PlayerPrefs.SetInt("Car3",0);
			PlayerPrefs.SetInt("Car4",0);
			PlayerPrefs.SetInt("Car5",0);
			PlayerPrefs.SetInt("Car6",0);
			PlayerPrefs.SetInt("Car7",0);
			PlayerPrefs.SetInt("Car8",0);
			PlayerPrefs.SetInt("Car9",1);
			PlayerPrefs.SetInt("Car10",0);
			Application.LoadLevel("LoadingToEnvironment");
}
/// <summary>
/// Car10 is the only key set to 1 here.
/// </summary>
public void Select10()
{
	Admob.Instance().removeNativeBanner("Garage");
	PlayerPrefs.SetInt("Car1",0);
			PlayerPrefs.SetInt("Car2",0);
			PlayerPrefs.SetInt("Car3",0);
			PlayerPrefs.SetInt("Car4",0);
			PlayerPrefs.SetInt("Car5",0);
			PlayerPrefs.SetInt("Car6",0);
			PlayerPrefs.SetInt("Car7",0);
			PlayerPrefs.SetInt("Car8",0);
			PlayerPrefs.SetInt("Car9",0);
			PlayerPrefs.SetInt("Car10",1);
			Application.LoadLevel("LoadingToEnvironment");
}


}
