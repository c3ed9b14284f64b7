/*
 * When a collider tagged TrafficCar enters this trigger, shows the assigned FineSlip object and
 * logs a message.
 */
using UnityEngine;

public class FineCollission : MonoBehaviour {

	public GameObject FineSlip;

	void OnTriggerEnter(Collider col){

		if(col.gameObject.tag=="TrafficCar"){

			FineSlip.SetActive (true);
			print ("fine1");
		}
	}
}
