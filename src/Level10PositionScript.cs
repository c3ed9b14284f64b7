/*
 * When an object tagged Player enters this trigger, the CarPositionLevel10 component on
 * Level2Position is disabled.
 */
using UnityEngine;

public class Level10PositionScript : MonoBehaviour
{
    public GameObject Level2Position;
    void OnTriggerEnter(Collider Col)
    {
        if (Col.gameObject.tag == "Player")
        {
            Level2Position.GetComponent<CarPositionLevel10>().enabled = false;
        }
    }
}
