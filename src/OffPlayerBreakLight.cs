/*
 * When an object tagged Player enters this trigger, p1, p2, p3 and p4 are deactivated. Entering
 * the trigger again changes nothing, because they stay off.
 */
using UnityEngine;

public class OffPlayerBreakLight : MonoBehaviour
{
    public GameObject p1;
    public GameObject p2;
    public GameObject p3;
    public GameObject p4;
   
    int Count;
    void Start()
    {

    }
    void OnTriggerEnter(Collider Col)
    {
        if (Col.gameObject.tag == "Player")
        {
            p1.SetActive(false);
            p2.SetActive(false);
            p3.SetActive(false);
            p4.SetActive(false);
        }
    }
}
