/*
 * When an object tagged Player enters this trigger, A1 is shown and A2, A3 and A4 are hidden, so
 * of these four only A1 stays active.
 */
using UnityEngine;

public class LocationArrow1 : MonoBehaviour {
    public GameObject A1;
    public GameObject A2;
    public GameObject A3;
    public GameObject A4;
    void OnTriggerEnter(Collider col)
    {
        if (col.gameObject.tag == "Player")
        {
            A1.SetActive(true);
            A2.SetActive(false);
            A3.SetActive(false);
            A4.SetActive(false);
        }
    }
}
