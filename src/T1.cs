using UnityEngine;

public class T1 : MonoBehaviour {

	public GameObject Location;
	// Use this for initialization
	void Start () {
		
		// Activates Location as soon as this object starts.
		Location.SetActive (true);

	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
