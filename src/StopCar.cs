/*
 * Disables Car's Traffic while a PlayerCollider2 object stays inside; three seconds after it
 * leaves, t1 re-enables it.
 */
using UnityEngine;

public class StopCar : MonoBehaviour {

	public GameObject Car;
		

	void OnTriggerStay(Collider Col)
	{
		if (Col.gameObject.tag == "PlayerCollider2") {

			Car.GetComponent<Traffic> ().enabled = false;

		}
	}
	void OnTriggerExit(Collider Col)
	{
		if (Col.gameObject.tag == "PlayerCollider2") {

			Invoke ("t1", 3);

		}
	}
	void t1()
	{
		Car.GetComponent<Traffic> ().enabled = true;
	}

}
