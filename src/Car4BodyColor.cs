/*
 * Picks this object's renderer material from an assigned list by reading the saved integer keys
 * "4C1" to "4C10" every frame. Start first enables the renderer and shows entry 0.
 */
using UnityEngine;

public class Car4BodyColor : MonoBehaviour {
	public Material[] Texture;
	private Renderer rend;

	void Start () {
		rend = GetComponent<Renderer> ();
		rend.enabled = true;
		rend.sharedMaterial = Texture [0];
	}
	

	void Update () {

		// The first key holding 1 wins, so 4Cn selects Texture[n-1]; for example, 4C3 gives
		// Texture[2]. With no match, the material is left as it was.
		if (PlayerPrefs.GetInt ("4C1") == 1) {
			rend.sharedMaterial = Texture [0];
		} else if (PlayerPrefs.GetInt ("4C2") == 1) {
			rend.sharedMaterial = Texture [1];
		} else if (PlayerPrefs.GetInt ("4C3") == 1) {
			rend.sharedMaterial = Texture [2];
		} else if (PlayerPrefs.GetInt ("4C4") == 1) {
			rend.sharedMaterial = Texture [3];
		} else if (PlayerPrefs.GetInt ("4C5") == 1) {
			rend.sharedMaterial = Texture [4];
		} else if (PlayerPrefs.GetInt ("4C6") == 1) {
			rend.sharedMaterial = Texture [5];
		} else if (PlayerPrefs.GetInt ("4C7") == 1) {
			rend.sharedMaterial = Texture [6];
		} else if (PlayerPrefs.GetInt ("4C8") == 1) {
			rend.sharedMaterial = Texture [7];
		} else if (PlayerPrefs.GetInt ("4C9") == 1) {
			rend.sharedMaterial = Texture [8];
		} else if (PlayerPrefs.GetInt ("4C10") == 1) {
			rend.sharedMaterial = Texture [9];
		}
		

	}
}
