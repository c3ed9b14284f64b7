/*
 * Turns the music toggle into the PlayerPrefs key S: the buttons store BMON or BMOFF, and Update,
 * every frame, writes S and shows the matching icon. With both keys unset or 0, neither branch
 * runs and S keeps its value.
 */
using UnityEngine;
using UnityEngine.Advertisements;
public class SettingPannel : MonoBehaviour {

	public GameObject MusicOn, MusicOff, SettingPannel1;

	void Update () {

		if (PlayerPrefs.GetInt ("BMON") == 1) {

			PlayerPrefs.SetInt ("S",1);
			MusicOn.SetActive (false);
			MusicOff.SetActive (true);
		
		}
		if (PlayerPrefs.GetInt ("BMOFF") == 1) {

			PlayerPrefs.SetInt ("S",0);
			MusicOn.SetActive (true);
			MusicOff.SetActive (false);

		}
	
	
	}
	public void MButtonOn()
	{
		PlayerPrefs.SetInt ("BMOFF", 0);
		PlayerPrefs.SetInt ("BMON", 1);
	}
	public void MButtonOff()
	{
		PlayerPrefs.SetInt ("BMOFF", 1);
		PlayerPrefs.SetInt ("BMON", 0);
	}


	public void Cross()
	{
		SettingPannel1.SetActive (false);
	}


}
