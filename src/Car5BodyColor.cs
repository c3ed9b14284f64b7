/*
 * Assigns this object's renderer material every frame from the Texture list, indexed by the first
 * of the saved keys "5C1" to "5C10" equal to 1. Start enables the renderer and applies entry 0.
 */
using UnityEngine;

public class Car5BodyColor : MonoBehaviour {
	public Material[] Texture;
	private Renderer rend;

	void Start () {
		rend = GetComponent<Renderer> ();
		rend.enabled = true;
		rend.sharedMaterial = Texture [0];
	}
	

	void Update () {
	
		// Key 5Cn maps to Texture[n-1]; for example, 5C10 at 1 needs a tenth entry, Texture[9]. An
		// earlier key at 1 takes precedence, and no match leaves the material unchanged.
		if (PlayerPrefs.GetInt ("5C1") == 1) {
			rend.sharedMaterial = Texture [0];
		} else if (PlayerPrefs.GetInt ("5C2") == 1) {
			rend.sharedMaterial = Texture [1];
		} else if (PlayerPrefs.GetInt ("5C3") == 1) {
			rend.sharedMaterial = Texture [2];
		} else if (PlayerPrefs.GetInt ("5C4") == 1) {
			rend.sharedMaterial = Texture [3];
		} else if (PlayerPrefs.GetInt ("5C5") == 1) {
			rend.sharedMaterial = Texture [4];
		} else if (PlayerPrefs.GetInt ("5C6") == 1) {
			rend.sharedMaterial = Texture [5];
		} else if (PlayerPrefs.GetInt ("5C7") == 1) {
			rend.sharedMaterial = Texture [6];
		} else if (PlayerPrefs.GetInt ("5C8") == 1) {
			rend.sharedMaterial = Texture [7];
		} else if (PlayerPrefs.GetInt ("5C9") == 1) {
			rend.sharedMaterial = Texture [8];
		} else if (PlayerPrefs.GetInt ("5C10") == 1) {
			rend.sharedMaterial = Texture [9];
		}
	
	}
}
