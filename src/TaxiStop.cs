/*
 * Halts the taxi's Traffic component and its four tyre Animators while a Traffic-tagged collider
 * is in this trigger, and restarts them when it leaves.
 */
using UnityEngine;

public class TaxiStop : MonoBehaviour {
	public GameObject taxi;
	public GameObject tyre1;
	public GameObject tyre2;
	public GameObject tyre3;
	public GameObject tyre4;



	// Use this for initialization
	void Start () {
	
	}
	
	void OnTriggerEnter (Collider Col) {
		if (Col.gameObject.tag == "Traffic") {
			taxi.GetComponent<Traffic> ().enabled = false;
			tyre1.GetComponent<Animator> ().enabled = false;
			tyre2.GetComponent<Animator> ().enabled = false;
			tyre3.GetComponent<Animator> ().enabled = false;
			tyre4.GetComponent<Animator> ().enabled = false;
		} else {
			taxi.GetComponent<Traffic> ().enabled = true;
			tyre1.GetComponent<Animator> ().enabled = true;
			tyre2.GetComponent<Animator> ().enabled = true;
			tyre3.GetComponent<Animator> ().enabled = true;
			tyre4.GetComponent<Animator> ().enabled = true;
		}
	}
	/// <summary>
	/// Only a Traffic-tagged exit restarts them; other colliders leaving change nothing.
	/// </summary>
	void OnTriggerExit(Collider col){

		if (col.gameObject.tag == "Traffic") {

			taxi.GetComponent<Traffic> ().enabled = true;
			tyre1.GetComponent<Animator> ().enabled = true;
			tyre2.GetComponent<Animator> ().enabled = true;
			tyre3.GetComponent<Animator> ().enabled = true;
			tyre4.GetComponent<Animator> ().enabled = true;

		}

	}
}
