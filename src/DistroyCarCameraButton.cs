using UnityEngine;

public class DistroyCarCameraButton : MonoBehaviour {

	// Use this for initialization
	void Start ()
    {
		
	}

    /// <summary>
    /// Destroys this script's own GameObject, including everything under it.
    /// </summary>
    public void DestroyCamera()
    {
        Destroy(gameObject);
    }
	// Update is called once per frame
	void Update ()
    {
		
	}
}
