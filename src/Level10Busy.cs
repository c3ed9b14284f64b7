/*
 * Busy gives the car back its physics and controller, swaps Level10 for Level1 and hides the
 * panel. It also shows a black panel, which t1 hides two seconds later.
 */
using UnityEngine;

public class Level10Busy : MonoBehaviour {
    public GameObject Car;
  
    public GameObject Level10;
    public GameObject Level1;
    public GameObject Pannel;
    public GameObject BlackPannel;

    public void Busy()
    {
        Car.GetComponent<Rigidbody>().isKinematic = false;
        Car.GetComponent<RCCCarControllerV2>().enabled = true;
        Level10.SetActive(false);
        Level1.SetActive(true);
        Pannel.SetActive(false);
        BlackPannel.SetActive(true);
        Invoke("t1", 2f);
    }
    void t1()
    {
        BlackPannel.SetActive(false);
    }
}
