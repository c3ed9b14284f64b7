using UnityEngine;

public class F1 : MonoBehaviour {

	public GameObject f;
	// Use this for initialization
	void Start () {

		// Hides the assigned object as soon as this component starts.
		f.SetActive (false);
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
