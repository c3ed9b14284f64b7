/*
 * Chooses this object's renderer material each frame from Texture, using the first of the saved
 * keys "5DC1" to "5DC10" whose integer is 1. Start turns the renderer on and shows entry 0.
 */
using UnityEngine;

public class Car5BodyDummy : MonoBehaviour {
	public Material[] Texture;
	private Renderer rend;

	void Start () {
		rend = GetComponent<Renderer> ();
		rend.enabled = true;
		rend.sharedMaterial = Texture [0];
	}
	

	void Update () {
		// An absent key reads 0 and is skipped. For example, 5DC6 at 1 with no lower key set
		// selects Texture[5]. If nothing matches, the material stays as is.
		if (PlayerPrefs.GetInt ("5DC1") == 1) {
			rend.sharedMaterial = Texture [0];
		} else if (PlayerPrefs.GetInt ("5DC2") == 1) {
			rend.sharedMaterial = Texture [1];
		} else if (PlayerPrefs.GetInt ("5DC3") == 1) {
			rend.sharedMaterial = Texture [2];
		} else if (PlayerPrefs.GetInt ("5DC4") == 1) {
			rend.sharedMaterial = Texture [3];
		} else if (PlayerPrefs.GetInt ("5DC5") == 1) {
			rend.sharedMaterial = Texture [4];
		} else if (PlayerPrefs.GetInt ("5DC6") == 1) {
			rend.sharedMaterial = Texture [5];
		} else if (PlayerPrefs.GetInt ("5DC7") == 1) {
			rend.sharedMaterial = Texture [6];
		} else if (PlayerPrefs.GetInt ("5DC8") == 1) {
			rend.sharedMaterial = Texture [7];
		} else if (PlayerPrefs.GetInt ("5DC9") == 1) {
			rend.sharedMaterial = Texture [8];
		} else if (PlayerPrefs.GetInt ("5DC10") == 1) {
			rend.sharedMaterial = Texture [9];
		}

	}
}
