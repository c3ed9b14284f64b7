// Stand-in for the Realistic Car Controller plug-in's car controller (RCCCarControllerV2): no car physics,
// only the switches the game's scripts set, so a run can read whether the car is under the player's control.
using UnityEngine;

public class RCCCarControllerV2 : MonoBehaviour
{
    public bool steeringWheelControl;
    public bool useAccelerometerForSteer;
}
