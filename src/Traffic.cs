using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Walks or drives this object along Waypoints at Speed, facing the next point, and starts again at
/// the first after the last. While disabled the object stays where it is.
/// </summary>
public class Traffic : MonoBehaviour {

	public List<Transform> Waypoints = new List<Transform>();
	public float Speed = 5f;
	private int next;

	// Update is called once per frame
	void Update () {
		if (Waypoints.Count == 0) {
			return;
		}
		Transform target = Waypoints [next];
		transform.LookAt (target);
		transform.position = Vector3.MoveTowards (transform.position, target.position, Speed * Time.deltaTime);
		if (Vector3.Distance (transform.position, target.position) < 0.001f) {
			next = (next + 1) % Waypoints.Count;
		}
	}
}
