/*
 * Cycles the car's steering mode each time Setting is called, using count as a three-state
 * counter: 0 enables steering-wheel control, 1 switches to accelerometer steering and hides the
 * KMH and RPM readouts, 2 turns both steering modes off and also hides FrontCamera. Every state
 * hides the map panel, map camera and dashboard camera and shows the main RCC camera.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.SocialPlatforms;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class SettingScript : MonoBehaviour {
	public Transform Arrow1, Arrow2, Arrow3, Arrow4, Arrow5, Arrow6, Arrow7, Arrow8, Arrow9, Arrow10;
	public GameObject[] CallingPanels;

	public GameObject Player, Car1;
	public GameObject MapPannel, MapCamera, RccMainCamera,DashBoardCamera, FrontCamera;
	public GameObject KMH, RPM;
	/// <summary>
	/// Starts at 0 and wraps 0, 1, 2, 0, so three calls return to the first mode.
	/// </summary>
	int count;


	public void Setting(){


		if (count == 0) {
			
			// Moved only in state 0.
			Arrow1.position = new Vector3 (2.257f, -0.080003f, -1.941f);
			MapPannel.SetActive (false);
			MapCamera.SetActive (false);
			RccMainCamera.SetActive (true);
			DashBoardCamera.SetActive (false);
			Car1.GetComponent <RCCCarControllerV2> ().steeringWheelControl  = true;
			Car1.GetComponent <RCCCarControllerV2> ().useAccelerometerForSteer = false;
			count = count + 1;

		} else if (count == 1) {

			MapPannel.SetActive (false);
			MapCamera.SetActive (false);
			RccMainCamera.SetActive (true);
			DashBoardCamera.SetActive (false);
			KMH.SetActive (false);
			RPM.SetActive (false);
			Car1.GetComponent <RCCCarControllerV2> ().steeringWheelControl  = false;
			Car1.GetComponent <RCCCarControllerV2> ().useAccelerometerForSteer = true;
			count = count + 1;
		} else if (count == 2) {

			MapPannel.SetActive (false);
			MapCamera.SetActive (false);
			FrontCamera.SetActive (false);
			RccMainCamera.SetActive (true);
			DashBoardCamera.SetActive (false);
			KMH.SetActive (false);
			RPM.SetActive (false);
			Car1.GetComponent <RCCCarControllerV2> ().steeringWheelControl  = false;
			Car1.GetComponent <RCCCarControllerV2> ().useAccelerometerForSteer = false;
			count = 0;
		
		}

	}
}
