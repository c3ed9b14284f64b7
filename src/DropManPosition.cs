/*
 * On start, places DropMan at a fixed world position and clears its local rotation.
 */
using UnityEngine;

public class DropManPosition : MonoBehaviour
{

	public Transform DropMan;
    
    void Start()
    {
		DropMan.position = new Vector3(0.336208f, -0.9155142f, -0.2573868f);
		DropMan.localEulerAngles = Vector3.zero;
    }
   
    void Update()
    {

    }
}
