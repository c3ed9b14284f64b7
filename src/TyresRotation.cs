/*
 * Each frame, sets this object's world rotation to match the Wheel object's.
 */
using UnityEngine;
using UnityEngine.UI;

public class TyresRotation : MonoBehaviour
{
    
    public GameObject Wheel;

    void Start()
    {
        
    }

    void Update()
    {
        transform.rotation = Wheel.transform.rotation;
    }
}
