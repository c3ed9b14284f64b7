/*
 * Loads the Garage scene two seconds after start; OpenUrl opens any given address.
 */
using UnityEngine;

public class EnvironmentToGarage : MonoBehaviour {

	// Use this for initialization
	void Start () {

		Invoke ("t1", 2f);
	}

	void  t1(){
		
		Application.LoadLevel ("Garage");
	}

	public void OpenUrl(string val){
		
		Application.OpenURL (val);
	
	}

}
