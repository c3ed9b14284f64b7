using UnityEngine;
using TouchControlsKit;

public class Car_Rotate : MonoBehaviour {

	public float rotating_speed;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void FixedUpdate () {
	
		// Turns about Y against the "cam" stick's horizontal axis, by rotating_speed degrees per
		// physics step at full deflection.
		transform.Rotate (0f, -InputManager.GetAxis("cam","Horizontal") * rotating_speed, 0f);
	
	}
}
