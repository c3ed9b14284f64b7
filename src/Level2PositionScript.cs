/*
 * When an object tagged Player enters this trigger, the CarPositionLevel2 component on
 * Level2Position is disabled.
 */
using UnityEngine;

public class Level2PositionScript : MonoBehaviour
{
    public GameObject Level2Position;
    void OnTriggerEnter(Collider Col)
    {
        if (Col.gameObject.tag == "Player")
        {
            Level2Position.GetComponent<CarPositionLevel2>().enabled = false;
        }
    }
}
