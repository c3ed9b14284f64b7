/*
 * Puts one of ten materials on this object's Renderer according to saved preferences. Start caches
 * the Renderer and applies Texture[0]. Each Update then checks the keys "8DC1" to "8DC10" in order
 * and assigns the material of the first key whose value is 1.
 */
using UnityEngine;
using GoogleMobileAds.Api;
using UnityEngine.UI;

using UnityEngine.Advertisements;

public class Car8BodyDummy : MonoBehaviour
{
	public Material[] Texture;
	private Renderer rend;
	// Use this for initialization
	void Start()
	{
		rend = GetComponent<Renderer>();

		rend.enabled = true;

		// This default is kept whenever none of the keys equals 1, because Update then assigns
		// nothing.
		rend.sharedMaterial = Texture[0];


	}

	// Update is called once per frame
	void Update()
	{
		// TEXTURES

		if (PlayerPrefs.GetInt("8DC1") == 1)
		{
			rend.sharedMaterial = Texture[0];
		}

		else if (PlayerPrefs.GetInt("8DC2") == 1)
		{
			rend.sharedMaterial = Texture[1];
		}
		else if (PlayerPrefs.GetInt("8DC3") == 1)
		{
			rend.sharedMaterial = Texture[2];
		}
		else if (PlayerPrefs.GetInt("8DC4") == 1)
		{
			rend.sharedMaterial = Texture[3];
		}
		else if (PlayerPrefs.GetInt("8DC5") == 1)
		{
			rend.sharedMaterial = Texture[4];
		}
		else if (PlayerPrefs.GetInt("8DC6") == 1)
		{
			rend.sharedMaterial = Texture[5];
		}
		else if (PlayerPrefs.GetInt("8DC7") == 1)
		{
			rend.sharedMaterial = Texture[6];
		}
		else if (PlayerPrefs.GetInt("8DC8") == 1)
		{
			rend.sharedMaterial = Texture[7];
		}
		else if (PlayerPrefs.GetInt("8DC9") == 1)
		{
			rend.sharedMaterial = Texture[8];
		}
		else if (PlayerPrefs.GetInt("8DC10") == 1)
		{
			// Key "8DC10" maps to index 9, so Texture needs at least ten entries or this branch
			// throws an index error.
			rend.sharedMaterial = Texture[9];
		}
	}
}
