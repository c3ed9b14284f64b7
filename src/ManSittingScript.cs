/*
 * Plays a pickup cutscene as a chain of Invoke calls. Start hides the driving controls and freezes
 * the car, and then t1 through t5 run at 1, 3, 8, 9 and 14 seconds after Start. Each step
 * schedules the next one, so the delays add up and the chain stops if any step does not run. At
 * the end the controls and main camera come back, the drop objects appear and the map location
 * panel opens.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using BayatGames.SaveGameFree;
using UnityEngine.UI;

public class ManSittingScript : MonoBehaviour
{
    public GameObject MapLocation2Pannel;
    public GameObject MapLocation2Camera;
    public GameObject DropCollider;
    public GameObject DropLocation;
    public GameObject Pause;
    public GameObject Location;
    public GameObject Credit;
    public GameObject Setting;
    public GameObject LightIndicator;
    public GameObject RaceBrake;
    public GameObject Gas;
    public GameObject Brake;
    public GameObject HandBrake;
    public GameObject Right;
    public GameObject Left;
    public GameObject Door;
    public GameObject DoorCarOpen;
    public GameObject ManSittingPannel;
    public GameObject Player;
    public GameObject Man;
    public GameObject Camera1;
    public GameObject Camera2;
    public GameObject Camera3;
    public GameObject RccMainCamera;
    void Start()
    {
        //car hiding
        Pause.SetActive(false);
        // Each control is deactivated and its Image component is also disabled. This is why t5
        // turns the Images back on, because reactivating the object alone would leave a disabled
        // Image hidden.
        Location.SetActive(false);
        Credit.SetActive(false);
        Setting.SetActive(false);
        LightIndicator.SetActive(false);
        RaceBrake.SetActive(false);
        Gas.SetActive(false);
        Brake.SetActive(false);
        Right.SetActive(false);
        Left.SetActive(false);
        Right.GetComponent<Image>().enabled = false;
        Left.GetComponent<Image>().enabled = false;
        HandBrake.SetActive(false);
        HandBrake.GetComponent<Image>().enabled = false;
        Gas.GetComponent<Image>().enabled = false;
        Brake.GetComponent<Image>().enabled = false;



        Camera1.SetActive(true);
        ManSittingPannel.SetActive(true);
        // A kinematic Rigidbody keeps the car still during the scene, and nothing in this script
        // clears it again.
        Player.GetComponent<Rigidbody>().isKinematic = true;
        RccMainCamera.SetActive(false);
        DoorCarOpen.SetActive(true);
        Door.GetComponent<Animator>().enabled = true;
        Invoke("t1", 1f);
    }
    void t1()
    {
        Man.SetActive(true);
        Invoke("t2", 2f);
    }
    void t2()
    {
        Camera1.SetActive(false);
        Camera2.SetActive(true);
        Invoke("t3", 5f);
    }
    void t3()
    {
        Camera2.SetActive(false);
        Camera3.SetActive(true);
        Invoke("t4", 1f);
    }
    void t4()
    {
        // Plays the legacy Animation clip named "sit car" on Man. The final step, t5, follows five
        // seconds later.
        Man.GetComponent<Animation>().Play("sit car");
        Invoke("t5", 5f);
    }
    void t5()
    {
        RccMainCamera.SetActive(true);
        MapLocation2Camera.SetActive(true);
        MapLocation2Pannel.SetActive(true);
        // After the scene the controller stays disabled, and Brake and its Image stay off. The car
        // therefore waits for another script, such as Go in Level1Call, to enable
        // RCCCarControllerV2 and clear isKinematic.
        Player.GetComponent<RCCCarControllerV2>().enabled = false;
        DropCollider.SetActive(true);
        DropLocation.SetActive(true);
        Pause.SetActive(true);
        Location.SetActive(true);
        Credit.SetActive(true);
        Setting.SetActive(true);
        LightIndicator.SetActive(true);
        RaceBrake.SetActive(true);
        Gas.SetActive(true);
        Brake.SetActive(false);
        Right.SetActive(true);
        Left.SetActive(true);
        HandBrake.SetActive(true);
        HandBrake.GetComponent<Image>().enabled = true;
        Gas.GetComponent<Image>().enabled = true;
        Brake.GetComponent<Image>().enabled = false;
        ManSittingPannel.SetActive(false);
        Right.GetComponent<Image>().enabled = true;
        Left.GetComponent<Image>().enabled = true;
        Camera3.SetActive(false);
        Man.SetActive(false);
        DoorCarOpen.SetActive(false);
    }
}
