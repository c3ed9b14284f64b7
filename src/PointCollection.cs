using UnityEngine;

/// <summary>
/// The checkpoints of a route in order, read by PointCollission from the route's root. Index is the
/// current checkpoint and ArrowRotationGameObject the one the route arrow points at; both are
/// static and outlive a scene, so Start puts the chain back at its first point.
/// </summary>
public class PointCollection : MonoBehaviour {

	public GameObject[] Points;
	public static int Index;
	public static GameObject ArrowRotationGameObject;

	// Use this for initialization
	void Start () {
		Index = 0;
	}
}
