using UnityEngine;

/// <summary>
/// Follows the target from behind at a set distance and height, damping yaw and height. A
/// two-finger pinch changes the field of view.
/// </summary>
public class SmoothFollowCSharp : MonoBehaviour {

	// The target we are following
	public Transform target;

	public GameObject cameraTarget;
	// The distance in the x-z plane to the target
	public float distance = 10.0f;
	// the height we want the camera to be above the target
	public float height = 5.0f;

	public float heightDamping = 2.0f;
	public float rotationDamping = 3.0f;
	public float perspectiveZoomSpeed = 0.1f;     // The rate of change of the field of view in perspective mode.
	public float orthoZoomSpeed = 0.1f;   



	// Use this for initialization
	void Start () {




	}
		
	/// <summary>
	/// LateUpdate runs after the target has moved this frame, so the camera does not trail by a
	/// frame.
	/// </summary>
	void LateUpdate () 
	{
		// Find the player if we don't have a target
		if (!target)
		{
			// If nothing is tagged "Player", the lookup returns null and .transform throws.
			target = GameObject.FindGameObjectWithTag("Player").transform;
		}
		
		// Calculate the current rotation angles
		float wantedRotationAngle = target.eulerAngles.y;
		float wantedHeight = target.position.y + height;
		
		float currentRotationAngle = transform.eulerAngles.y;
		// Each lerp below closes a fraction rate * deltaTime of the remaining gap. At 60 fps, 3 *
		// 0.0167 ≈ 0.05, so about 5% of the yaw gap closes per frame. LerpAngle takes the short
		// way across 0/360.
		float currentHeight = transform.position.y;
		
		// Damp the rotation around the y-axis
		currentRotationAngle = Mathf.LerpAngle(currentRotationAngle, wantedRotationAngle, rotationDamping * Time.deltaTime);
		
		// Damp the height
		currentHeight = Mathf.Lerp(currentHeight, wantedHeight, heightDamping * Time.deltaTime);


		
		// Convert the angle into a rotation
		var currentRotation = Quaternion.Euler (0, currentRotationAngle, 0);
		
		// Set the position of the camera on the x-z plane to:
		// distance meters behind the target

		transform.position = target.position;
		// X and z follow the target with no lag; only the height and yaw are damped.
		transform.position -= currentRotation * Vector3.forward * distance ;
		// Set the height of the camera
		transform.position = new Vector3(transform.position.x,currentHeight,transform.position.z);
		
		// Always look at the target
		transform.LookAt (target);
	}
		
	public void Update()
	{
		// Exactly two touches are needed; one, three or more fingers do nothing.
		if (Input.touchCount == 2)
		{
			// Store both touches.
			Touch touchZero = Input.GetTouch(0);
			Touch touchOne = Input.GetTouch(1);

			// Find the position in the previous frame of each touch.
			Vector2 touchZeroPrevPos = touchZero.position - touchZero.deltaPosition;
			// The previous position is rebuilt from this frame's position and its delta.
			Vector2 touchOnePrevPos = touchOne.position - touchOne.deltaPosition;

		
			// Find the magnitude of the vector (the distance) between the touches in each frame.
			float prevTouchDeltaMag = (touchZeroPrevPos - touchOnePrevPos).magnitude;
			// Example: fingers 300 px apart last frame and 320 now gives a difference of -20, so
			// the field of view changes by -20 * 0.1 = -2 degrees (zoom in). The result is clamped
			// to 20–60.
			float touchDeltaMag = (touchZero.position - touchOne.position).magnitude;
			// Find the difference in the distances between each frame.
			float deltaMagnitudeDiff = prevTouchDeltaMag - touchDeltaMag;

				// Change the field of view based on the change in distance between the touches.

				GetComponent<Camera>().fieldOfView += deltaMagnitudeDiff * perspectiveZoomSpeed;

  

				// Clamp the field of view to make sure it's between 20 and 60.
				GetComponent<Camera>().fieldOfView = Mathf.Clamp(GetComponent<Camera>().fieldOfView, 20f, 60f);
		}
	}
}
