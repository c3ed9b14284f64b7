using UnityEngine;

public class TaxiStop2 : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	/// <summary>
	/// Re-enables this object's own Traffic when a Traffic-tagged collider leaves.
	/// </summary>
	void OnTriggerExit(Collider Col){

		if (Col.gameObject.tag == "Traffic") {

			GetComponent<Traffic> ().enabled = true;
		}

	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
