/*
 * Selects this renderer's material from the 1DC1 to 1DC10 preferences on each frame. It takes the
 * first key equal to 1 and uses the Texture entry at that number minus one.
 */
using UnityEngine;

public class Car1BodyDummy : MonoBehaviour {

	public Material[] Texture;
	private Renderer rend;
	
	// Use this for initialization
	void Start () {
		
		rend = GetComponent<Renderer> ();
		rend.enabled = true;

		// Texture[0] is the starting material and stays in place until some key reads 1.
		rend.sharedMaterial = Texture [0];
		
	}
	
	// Update is called once per frame
	void Update () {
		
		
		// Example: if only 1DC8 is set to 1, seven tests fail and Texture[7] is assigned. The
		// array must reach index 9.
		if (PlayerPrefs.GetInt ("1DC1") == 1) {
			
			rend.sharedMaterial = Texture [0];

		}else if (PlayerPrefs.GetInt ("1DC2") == 1) {
			
			rend.sharedMaterial = Texture [1];

		}else if (PlayerPrefs.GetInt ("1DC3") == 1) {
			
			rend.sharedMaterial = Texture [2];
			
		}else if (PlayerPrefs.GetInt ("1DC4") == 1) {
			
			rend.sharedMaterial = Texture [3];
			
		}else if (PlayerPrefs.GetInt ("1DC5") == 1) {
			
			rend.sharedMaterial = Texture [4];
			
		}else if (PlayerPrefs.GetInt ("1DC6") == 1) {
			
			rend.sharedMaterial = Texture [5];
			
		}else if (PlayerPrefs.GetInt ("1DC7") == 1) {
			
			rend.sharedMaterial = Texture [6];
			
		}else if (PlayerPrefs.GetInt ("1DC8") == 1) {
			
			rend.sharedMaterial = Texture [7];
			
		}else if (PlayerPrefs.GetInt ("1DC9") == 1) {
			
			rend.sharedMaterial = Texture [8];
			
		}else if (PlayerPrefs.GetInt ("1DC10") == 1) {
			
			rend.sharedMaterial = Texture [9];
			
		}
		
	}
}
