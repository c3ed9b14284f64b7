using UnityEngine;

public class FineSlip : MonoBehaviour {

	public GameObject FineSlip1;
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {

		// Runs every frame while active, but queues the two second call only when none is pending,
		// so one shown slip takes one fine.
		if (!IsInvoking ("t2")) Invoke ("t2", 2f);
	}

	void  t2(){

	

		// Takes 50 from "P" with no lower bound, so the stored points can go negative.
		PlayerPrefs.SetInt ("P", PlayerPrefs.GetInt ("P") - 50);

		// Hiding the slip stops Update from queuing more fines.
		FineSlip1.SetActive(false);

	}
}
