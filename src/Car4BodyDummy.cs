/*
 * Sets this object's renderer material each frame from the list in Texture, using the first of the
 * saved keys "4DC1" to "4DC10" that holds 1. Start enables the renderer and begins on entry 0.
 */
using UnityEngine;

public class Car4BodyDummy : MonoBehaviour {
	public Material[] Texture;
	private Renderer rend;

	void Start () {
		rend = GetComponent<Renderer> ();
		rend.enabled = true;
		rend.sharedMaterial = Texture [0];
	}
	

	void Update () {
	
		// Texture needs ten entries because 4DC10 reads index 9. For example, 4DC4 set to 1
		// selects Texture[3]. If no key is 1, the current material stays.
		if (PlayerPrefs.GetInt ("4DC1") == 1) {
			rend.sharedMaterial = Texture [0];
		} else if (PlayerPrefs.GetInt ("4DC2") == 1) {
			rend.sharedMaterial = Texture [1];
		} else if (PlayerPrefs.GetInt ("4DC3") == 1) {
			rend.sharedMaterial = Texture [2];
		} else if (PlayerPrefs.GetInt ("4DC4") == 1) {
			rend.sharedMaterial = Texture [3];
		} else if (PlayerPrefs.GetInt ("4DC5") == 1) {
			rend.sharedMaterial = Texture [4];
		} else if (PlayerPrefs.GetInt ("4DC6") == 1) {
			rend.sharedMaterial = Texture [5];
		} else if (PlayerPrefs.GetInt ("4DC7") == 1) {
			rend.sharedMaterial = Texture [6];
		} else if (PlayerPrefs.GetInt ("4DC8") == 1) {
			rend.sharedMaterial = Texture [7];
		} else if (PlayerPrefs.GetInt ("4DC9") == 1) {
			rend.sharedMaterial = Texture [8];
		} else if (PlayerPrefs.GetInt ("4DC10") == 1) {
			rend.sharedMaterial = Texture [9];
		}


	}
}
