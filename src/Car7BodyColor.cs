/*
 * Each frame, assigns this object's Renderer a material from the Texture array, chosen by which
 * PlayerPrefs flag from "7C1" to "7C10" is first found equal to 1.
 */
using UnityEngine;

public class Car7BodyColor : MonoBehaviour {
	
	// Use this for initialization

	public Material[] Texture;
	Renderer rend;
	void Start () {

		// Start enables the Renderer and shows Texture[0] until a flag selects another material.
		rend = GetComponent<Renderer> ();
		rend.enabled = true;
		rend.sharedMaterial = Texture [0];
	}
	
	// Update is called once per frame
	void Update () {

		// Flag k picks index k-1, so "7C2" gives Texture[1]; this needs ten materials. With no
		// flag equal to 1, the current material stays.
		if (PlayerPrefs.GetInt("7C1") == 1) {

			rend.sharedMaterial = Texture [0];

		} else if (PlayerPrefs.GetInt("7C2") == 1) {

			rend.sharedMaterial = Texture [1];

		} else if (PlayerPrefs.GetInt("7C3") == 1) {

			rend.sharedMaterial = Texture [2];

		} else if (PlayerPrefs.GetInt("7C4") == 1) {

			rend.sharedMaterial = Texture [3];

		} else if (PlayerPrefs.GetInt("7C5") == 1) {

			rend.sharedMaterial = Texture [4];

		} else if (PlayerPrefs.GetInt("7C6") == 1) {

			rend.sharedMaterial = Texture [5];

		} else if (PlayerPrefs.GetInt("7C7") == 1) {

			rend.sharedMaterial = Texture [6];

		} else if (PlayerPrefs.GetInt("7C8") == 1) {

			rend.sharedMaterial = Texture [7];

		} else if (PlayerPrefs.GetInt("7C9") == 1) {

			rend.sharedMaterial = Texture [8];

		} else if (PlayerPrefs.GetInt("7C10") == 1) {

			rend.sharedMaterial = Texture [9];

		}

	}
}
