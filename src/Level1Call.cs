/*
 * Runs the first ride request. Ten seconds after Start the car is frozen and the call panels
 * appear. UI buttons then call RideNow, Busy or Go, and each one releases the car and the panels
 * in its own way.
 */
using UnityEngine;

public class Level1Call : MonoBehaviour
{
    public GameObject Arrow;
    public GameObject MapLocation2Pannel;
    public GameObject MapLocation2Camera;
    public GameObject CallPannel1;
    public GameObject Car;
    public GameObject CameraPannel1;
    public GameObject Location;
    public GameObject SetTrigger1;
    public GameObject SetTrigger2;
    void Start()
    {
        Invoke("t1", 10f);
    }
    void t1()
    {
        // A kinematic Rigidbody and a disabled controller hold the car still while the call is
        // shown, and both SetTrigger objects stay inactive until RideNow turns them back on.
        Car.GetComponent<Rigidbody>().isKinematic = true;
        Car.GetComponent<RCCCarControllerV2>().enabled = false;
        SetTrigger1.SetActive(false);
        SetTrigger2.SetActive(false);
        Location.SetActive(true);
        CallPannel1.SetActive(true);
        CameraPannel1.SetActive(true);
    }
    public void RideNow()
    {
        Car.GetComponent<Rigidbody>().isKinematic = false;
        Car.GetComponent<RCCCarControllerV2>().enabled = true;
        Arrow.SetActive(true);
        SetTrigger1.SetActive(true);
        SetTrigger2.SetActive(true);
        Location.SetActive(false);
        CallPannel1.SetActive(false);
        CameraPannel1.SetActive(false);
    }
    /// <summary>
    /// Unlike RideNow, this frees the Rigidbody but leaves RCCCarControllerV2 disabled and both
    /// triggers off, so the car still does not respond to driving input.
    /// </summary>
    public void Busy()
    {
        Car.GetComponent<Rigidbody>().isKinematic = false;
        SetTrigger1.SetActive(false);
        SetTrigger2.SetActive(false);
        Location.SetActive(false);
        CallPannel1.SetActive(false);
        CameraPannel1.SetActive(false);
    }

    /// <summary>
    /// Go only changes the car and the two MapLocation2 objects. It leaves the triggers, Arrow and
    /// call panels as they are.
    /// </summary>
    public void Go()
    {
        Car.GetComponent<RCCCarControllerV2>().enabled = true;
        MapLocation2Camera.SetActive(false);
        MapLocation2Pannel.SetActive(false);
        Car.GetComponent<Rigidbody>().isKinematic = false;
    }
}
