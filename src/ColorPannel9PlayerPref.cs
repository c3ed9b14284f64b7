/*
 * Stores the player's body colour choice for car 9 as ten PlayerPrefs flags, and enables
 * Car9BodyColor while disabling Car9BodyDummy on the car body. All ten public colour methods share
 * one pattern. They flip the two components, write 1 to one key among "9C1" to "9C10" and 0 to the
 * rest, and hide Buy2 through Buy10. The keys use a "9" prefix, so this class and the car 8 panel
 * write separate sets and never overwrite each other's choice.
 */
using UnityEngine;

public class ColorPannel9PlayerPref : MonoBehaviour {


	/// <summary>
	/// Must carry both Car9BodyColor and Car9BodyDummy. A missing one makes GetComponent return
	/// null and the call throw, before any key changes.
	/// </summary>
	public GameObject CarBody;

	/// <summary>
	/// Buy2 to Buy10 are all set inactive by every colour method, and this class never turns them
	/// back on. An unassigned entry throws only after the PlayerPrefs writes, so the colour is
	/// still stored.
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
	/// Sets "9C1" to 1 and the other nine to 0. Because all ten are written every time, exactly one
	/// key reads 1 after any call.
	/// </summary>
	public void White()
	{
		
		CarBody.GetComponent<Car9BodyColor>().enabled = true;
		CarBody.GetComponent<Car9BodyDummy>().enabled = false;
		
		// These values are held in memory until PlayerPrefs.Save runs or the application quits
		// normally.
		PlayerPrefs.SetInt("9C1", 1);
		PlayerPrefs.SetInt("9C2", 0);
		PlayerPrefs.SetInt("9C3", 0);
		PlayerPrefs.SetInt("9C4", 0);
		PlayerPrefs.SetInt("9C5", 0);
		PlayerPrefs.SetInt("9C6", 0);
		PlayerPrefs.SetInt("9C7", 0);
		PlayerPrefs.SetInt("9C8", 0);
		PlayerPrefs.SetInt("9C9", 0);
		PlayerPrefs.SetInt("9C10", 0);
		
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
	/// The 1 goes to "9C2". For example, after Pink then Red, "9C10" returns to 0 and only "9C2" is
	/// 1.
	/// </summary>
	public void Red()
	{
		
		CarBody.GetComponent<Car9BodyColor>().enabled = true;
		CarBody.GetComponent<Car9BodyDummy>().enabled = false;
		PlayerPrefs.SetInt("9C1", 0);
		PlayerPrefs.SetInt("9C2", 1);
		PlayerPrefs.SetInt("9C3", 0);
		PlayerPrefs.SetInt("9C4", 0);
		PlayerPrefs.SetInt("9C5", 0);
		PlayerPrefs.SetInt("9C6", 0);
		PlayerPrefs.SetInt("9C7", 0);
		PlayerPrefs.SetInt("9C8", 0);
		PlayerPrefs.SetInt("9C9", 0);
		PlayerPrefs.SetInt("9C10", 0);
		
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
	/// The 1 goes to "9C3".
	/// </summary>
	public void Orange()
	{
		
		CarBody.GetComponent<Car9BodyColor>().enabled = true;
		CarBody.GetComponent<Car9BodyDummy>().enabled = false;
		PlayerPrefs.SetInt("9C1", 0);
		PlayerPrefs.SetInt("9C2", 0);
		PlayerPrefs.SetInt("9C3", 1);
		PlayerPrefs.SetInt("9C4", 0);
		PlayerPrefs.SetInt("9C5", 0);
		PlayerPrefs.SetInt("9C6", 0);
		PlayerPrefs.SetInt("9C7", 0);
		PlayerPrefs.SetInt("9C8", 0);
		PlayerPrefs.SetInt("9C9", 0);
		PlayerPrefs.SetInt("9C10", 0);
		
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
	/// The 1 goes to "9C4". Repeating the call is harmless, because each key is simply overwritten
	/// with the same value.
	/// </summary>
	public void Yellow()
	{
		
		CarBody.GetComponent<Car9BodyColor>().enabled = true;
		CarBody.GetComponent<Car9BodyDummy>().enabled = false;
		PlayerPrefs.SetInt("9C1", 0);
		PlayerPrefs.SetInt("9C2", 0);
		PlayerPrefs.SetInt("9C3", 0);
		PlayerPrefs.SetInt("9C4", 1);
		PlayerPrefs.SetInt("9C5", 0);
		PlayerPrefs.SetInt("9C6", 0);
		PlayerPrefs.SetInt("9C7", 0);
		PlayerPrefs.SetInt("9C8", 0);
		PlayerPrefs.SetInt("9C9", 0);
		PlayerPrefs.SetInt("9C10", 0);
		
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
	/// The 1 goes to "9C5".
	/// </summary>
	public void Green()
	{
		
		CarBody.GetComponent<Car9BodyColor>().enabled = true;
		CarBody.GetComponent<Car9BodyDummy>().enabled = false;
		PlayerPrefs.SetInt("9C1", 0);
		PlayerPrefs.SetInt("9C2", 0);
		PlayerPrefs.SetInt("9C3", 0);
		PlayerPrefs.SetInt("9C4", 0);
		PlayerPrefs.SetInt("9C5", 1);
		PlayerPrefs.SetInt("9C6", 0);
		PlayerPrefs.SetInt("9C7", 0);
		PlayerPrefs.SetInt("9C8", 0);
		PlayerPrefs.SetInt("9C9", 0);
		PlayerPrefs.SetInt("9C10", 0);
		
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
		
		// LightGreen gives the 1 to "9C6". The component switch happens before the writes, so if
		// it throws, the earlier colour flags stay as they were.
		CarBody.GetComponent<Car9BodyColor>().enabled = true;
		CarBody.GetComponent<Car9BodyDummy>().enabled = false;
		PlayerPrefs.SetInt("9C1", 0);
		PlayerPrefs.SetInt("9C2", 0);
		PlayerPrefs.SetInt("9C3", 0);
		PlayerPrefs.SetInt("9C4", 0);
		PlayerPrefs.SetInt("9C5", 0);
		PlayerPrefs.SetInt("9C6", 1);
		PlayerPrefs.SetInt("9C7", 0);
		PlayerPrefs.SetInt("9C8", 0);
		PlayerPrefs.SetInt("9C9", 0);
		PlayerPrefs.SetInt("9C10", 0);
		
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
		
		// LightBlue gives the 1 to "9C7".
		CarBody.GetComponent<Car9BodyColor>().enabled = true;
		CarBody.GetComponent<Car9BodyDummy>().enabled = false;
		PlayerPrefs.SetInt("9C1", 0);
		PlayerPrefs.SetInt("9C2", 0);
		PlayerPrefs.SetInt("9C3", 0);
		PlayerPrefs.SetInt("9C4", 0);
		PlayerPrefs.SetInt("9C5", 0);
		PlayerPrefs.SetInt("9C6", 0);
		PlayerPrefs.SetInt("9C7", 1);
		PlayerPrefs.SetInt("9C8", 0);
		PlayerPrefs.SetInt("9C9", 0);
		PlayerPrefs.SetInt("9C10", 0);
		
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
		
		// Blue gives the 1 to "9C8". It is otherwise identical to LightBlue, which uses "9C7".
		CarBody.GetComponent<Car9BodyColor>().enabled = true;
		CarBody.GetComponent<Car9BodyDummy>().enabled = false;
		PlayerPrefs.SetInt("9C1", 0);
		PlayerPrefs.SetInt("9C2", 0);
		PlayerPrefs.SetInt("9C3", 0);
		PlayerPrefs.SetInt("9C4", 0);
		PlayerPrefs.SetInt("9C5", 0);
		PlayerPrefs.SetInt("9C6", 0);
		PlayerPrefs.SetInt("9C7", 0);
		PlayerPrefs.SetInt("9C8", 1);
		PlayerPrefs.SetInt("9C9", 0);
		PlayerPrefs.SetInt("9C10", 0);
		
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
		
		// Grey gives the 1 to "9C9".
		CarBody.GetComponent<Car9BodyColor>().enabled = true;
		CarBody.GetComponent<Car9BodyDummy>().enabled = false;
		PlayerPrefs.SetInt("9C1", 0);
		PlayerPrefs.SetInt("9C2", 0);
		PlayerPrefs.SetInt("9C3", 0);
		PlayerPrefs.SetInt("9C4", 0);
		PlayerPrefs.SetInt("9C5", 0);
		PlayerPrefs.SetInt("9C6", 0);
		PlayerPrefs.SetInt("9C7", 0);
		PlayerPrefs.SetInt("9C8", 0);
		PlayerPrefs.SetInt("9C9", 1);
		PlayerPrefs.SetInt("9C10", 0);
		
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
		
		// Pink gives the 1 to "9C10", the highest key. A new colour would need its key zeroed in
		// each of these methods to keep a single flag set.
		CarBody.GetComponent<Car9BodyColor>().enabled = true;
		CarBody.GetComponent<Car9BodyDummy>().enabled = false;
		PlayerPrefs.SetInt("9C1", 0);
		PlayerPrefs.SetInt("9C2", 0);
		PlayerPrefs.SetInt("9C3", 0);
		PlayerPrefs.SetInt("9C4", 0);
		PlayerPrefs.SetInt("9C5", 0);
		PlayerPrefs.SetInt("9C6", 0);
		PlayerPrefs.SetInt("9C7", 0);
		PlayerPrefs.SetInt("9C8", 0);
		PlayerPrefs.SetInt("9C9", 0);
		PlayerPrefs.SetInt("9C10", 1);
		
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
