/*
 * When a Player-tagged collider enters, disables RCCCarControllerV2 on Player, shows DoorCode and
 * DoorCar, and hides Particles and Trigger.
 */
using UnityEngine;

public class SitTrigger : MonoBehaviour {

	public GameObject Player, DoorCar,DoorCode, Particles, Trigger;

	void OnTriggerEnter(Collider col)
	{
		if (col.gameObject.tag == "Player") {

			Player.GetComponent <RCCCarControllerV2> ().enabled = false;
			DoorCode.SetActive (true);
			Particles.SetActive (false);
			Trigger.SetActive (false);
			DoorCar.SetActive (true);

		}
	}
	// Update is called once per frame
	void Update () {
	
	}
}
