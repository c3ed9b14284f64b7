/*
 * Logs a message whenever a collider tagged PlayerFine enters this object's trigger.
 */
using UnityEngine;

public class FineCar : MonoBehaviour {

	void OnTriggerEnter(Collider Col){

		if(Col.gameObject.tag=="PlayerFine"){

			print ("Fine");
		}
	}
}
