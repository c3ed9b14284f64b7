/*
 * Loads the MainMenu scene two seconds after start; OpenUrl opens any given address.
 */
using UnityEngine;

public class EnvironmentToMainMenu : MonoBehaviour
{
	void Start(){
		Invoke("t1",2);
	}

	void t1(){
		Application.LoadLevel("MainMenu");
	}

	public void OpenUrl(string value)
	{
		Application.OpenURL(value);
	}

}
