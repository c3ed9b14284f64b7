/*
 * Each frame, re-activates the assigned panel once the saved TrafficCar flag equals 1.
 */
using UnityEngine;
using UnityEngine.UI;

public class UpdateRandomLevels : MonoBehaviour
{ 

    public GameObject TrafficRulePannel;

    void Start()
    {

    }


	void Update()
        {
	if(PlayerPrefs.GetInt("TrafficCar") == 1)
	{
	TrafficRulePannel.SetActive(true); 
	
	}
	
	}
	
}
