/*
 * When a collider tagged Man enters, plays the door's Main animation and disables Traffic on
 * ManScriptOff, not on the collider.
 */
using UnityEngine;

public class DoorOpenScript : MonoBehaviour
{
	public GameObject ManScriptOff;
	public GameObject Door;


    void OnTriggerEnter(Collider col)
    {
        if (col.gameObject.tag == "Man")
        {

            Door.GetComponent<Animation>().Play("Main");
            ManScriptOff.GetComponent<Traffic>().enabled = false;
        }
    }
}
