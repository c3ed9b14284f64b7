/*
 * Busy returns control to the player and moves from Level5 to Level6: physics and
 * RCCCarControllerV2 resume, Pannel closes, and BlackPannel covers the switch for two seconds.
 */
using UnityEngine;

public class Level5Busy : MonoBehaviour
{
    public GameObject Car;
    public GameObject Level5;

    public GameObject Level6;

    public GameObject Pannel;
    public GameObject BlackPannel;
    public void Busy()
    {
        Car.GetComponent<Rigidbody>().isKinematic = false;
        Car.GetComponent<RCCCarControllerV2>().enabled = true;
        Level5.SetActive(false);
        Level6.SetActive(true);
        Pannel.SetActive(false);
        BlackPannel.SetActive(true);
        Invoke("t1", 2f);
    }
    void t1()
    {
        BlackPannel.SetActive(false);
    }
}
