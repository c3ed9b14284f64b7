/*
 * Sets this object's Renderer to one of ten materials chosen through saved preferences. Start
 * caches the Renderer and applies Texture[0]. On each Update, the first of the keys "9C1" to
 * "9C10" holding 1 decides which Texture entry is assigned.
 */
using UnityEngine;
using GoogleMobileAds.Api;
using UnityEngine.UI;

using UnityEngine.Advertisements;

public class Car9BodyColor : MonoBehaviour
{
	public Material[] Texture;
	private Renderer rend;
	// Use this for initialization
	void Start()
	{
		rend = GetComponent<Renderer>();

		rend.enabled = true;

		// If no key ever equals 1, this starting material remains, since Update leaves the
		// renderer alone in that case.
		rend.sharedMaterial = Texture[0];


	}

	// Update is called once per frame
	void Update()
	{
		// TEXTURES

		if (PlayerPrefs.GetInt("9C1") == 1)
		{
			rend.sharedMaterial = Texture[0];
		}

		else if (PlayerPrefs.GetInt("9C2") == 1)
		{
			rend.sharedMaterial = Texture[1];
		}
		else if (PlayerPrefs.GetInt("9C3") == 1)
		{
			rend.sharedMaterial = Texture[2];
		}
		else if (PlayerPrefs.GetInt("9C4") == 1)
		{
			rend.sharedMaterial = Texture[3];
		}
		else if (PlayerPrefs.GetInt("9C5") == 1)
		{
			rend.sharedMaterial = Texture[4];
		}
		else if (PlayerPrefs.GetInt("9C6") == 1)
		{
			rend.sharedMaterial = Texture[5];
		}
		else if (PlayerPrefs.GetInt("9C7") == 1)
		{
			rend.sharedMaterial = Texture[6];
		}
		else if (PlayerPrefs.GetInt("9C8") == 1)
		{
			rend.sharedMaterial = Texture[7];
		}
		else if (PlayerPrefs.GetInt("9C9") == 1)
		{
			rend.sharedMaterial = Texture[8];
		}
		else if (PlayerPrefs.GetInt("9C10") == 1)
		{
			// Key "9C10" reads index 9, so Texture needs ten or more materials for this branch to
			// run without an index error.
			rend.sharedMaterial = Texture[9];
		}
	}
}
