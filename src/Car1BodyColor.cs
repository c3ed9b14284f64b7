/*
 * Every frame, sets this renderer's body material from saved preferences. Keys 1C1 to 1C10 are
 * read in order, and the first one equal to 1 chooses the Texture entry at its number minus one,
 * so 1C1 maps to Texture[0].
 */
using UnityEngine;

public class Car1BodyColor : MonoBehaviour {

	public Material[] Texture;
	private Renderer rend;
	
	// Use this for initialization
	void Start () {
		
		rend = GetComponent<Renderer> ();
		rend.enabled = true;

		rend.sharedMaterial = Texture [0];
		
	}
	
	// Update is called once per frame
	void Update () {


		// If 1C2 and 1C6 are both 1, Texture[1] is used. With no key set, the last assigned
		// material remains. Texture needs ten entries for 1C10 to work.
		if (PlayerPrefs.GetInt ("1C1") == 1) {
			
			rend.sharedMaterial = Texture [0];

		}else if (PlayerPrefs.GetInt ("1C2") == 1) {
			
			rend.sharedMaterial = Texture [1];

		}else if (PlayerPrefs.GetInt ("1C3") == 1) {
			
			rend.sharedMaterial = Texture [2];
			
		}else if (PlayerPrefs.GetInt ("1C4") == 1) {
			
			rend.sharedMaterial = Texture [3];
			
		}else if (PlayerPrefs.GetInt ("1C5") == 1) {
			
			rend.sharedMaterial = Texture [4];
			
		}else if (PlayerPrefs.GetInt ("1C6") == 1) {
			
			rend.sharedMaterial = Texture [5];
			
		}else if (PlayerPrefs.GetInt ("1C7") == 1) {
			
			rend.sharedMaterial = Texture [6];
			
		}else if (PlayerPrefs.GetInt ("1C8") == 1) {
			
			rend.sharedMaterial = Texture [7];
			
		}else if (PlayerPrefs.GetInt ("1C9") == 1) {
			
			rend.sharedMaterial = Texture [8];
			
		}else if (PlayerPrefs.GetInt ("1C10") == 1) {
			
			rend.sharedMaterial = Texture [9];
			
		}

	}
}
