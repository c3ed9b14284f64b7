/*
 * Switches the shop between two purchase pages, each with its own indicator circle and arrow
 * buttons. Right2 moves to page 3 and shows R3 and L3; Right3 and Left3 set the same state and
 * both return to page 2, showing R2. Circle1 is hidden by every page change, and Close hides the
 * whole shop panel.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.SocialPlatforms;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class ShopCode : MonoBehaviour {

	public GameObject R2, R3, L3;
	public GameObject Circle1, Circle2, Circle3;
	public GameObject PurchasePannel2, PurchasePannel3;
	public GameObject ShopPannel;

	public void Right2()
	{
		PurchasePannel2.SetActive (false);
		PurchasePannel3.SetActive (true);
		Circle1.SetActive (false);
		Circle2.SetActive (false);
		Circle3.SetActive (true);
		R2.SetActive (false);
		R3.SetActive (true);
		L3.SetActive (true);
	}
	public void Right3()
	{
		PurchasePannel3.SetActive (false);
		PurchasePannel2.SetActive (true);
		Circle1.SetActive (false);
		Circle2.SetActive (true);
		Circle3.SetActive (false);
		R2.SetActive (true);
		R3.SetActive (false);
		L3.SetActive (false);
	}
	public void Left3()
	{
		PurchasePannel2.SetActive (true);
		PurchasePannel3.SetActive (false);
		Circle1.SetActive (false);
		Circle2.SetActive (true);
		Circle3.SetActive (false);
		R2.SetActive (true);
		R3.SetActive (false);
		L3.SetActive (false);
	}
	public void Close()
	{
		ShopPannel.SetActive (false);
	}
	public void RestorePurchase()
	{
		
	}

	public void Cash1()
	{

	}
	public void Cash2()
	{

	}
	public void Cash3()
	{

	}
	public void RemoveAds()
	{
	}
	public void AllColors()
	{

	}
	public void AllWheels()
	{

	}


}
