/*
 * When an object tagged Player enters this trigger, the CarPositionLevel3 component on
 * Level2Position is disabled.
 */
using UnityEngine;

public class Level3PositionScript : MonoBehaviour
{
    public GameObject Level2Position;
    void OnTriggerEnter(Collider Col)
    {
        if (Col.gameObject.tag == "Player")
        {
            Level2Position.GetComponent<CarPositionLevel3>().enabled = false;
        }
    }
}
