using UnityEngine;

/// <summary>
/// Holds the player's car at this level's start point while enabled. Level4PositionScript
/// disables it when the player enters the point's trigger, and the car is then free to drive.
/// </summary>
public class CarPositionLevel4 : MonoBehaviour {

	public GameObject Car;

	// Update is called once per frame
	void Update () {
		Car.transform.position = transform.position;
		Car.transform.rotation = transform.rotation;
	}
}
