/*
 * Applies one of ten materials to this object's Renderer based on saved preferences. Start caches
 * the Renderer and shows Texture[0]. Each Update then assigns the entry for the first of the keys
 * "8C1" to "8C10" whose value is 1, so the lowest-numbered match wins.
 */
using UnityEngine;
using GoogleMobileAds.Api;
using UnityEngine.UI;

using UnityEngine.Advertisements;

public class Car8BodyColor : MonoBehaviour
{
	public Material[] Texture;
	private Renderer rend;
	// Use this for initialization
	void Start()
	{
		rend = GetComponent<Renderer>();

		rend.enabled = true;

		// This default stays in place whenever no key equals 1, since Update then changes nothing.
		rend.sharedMaterial = Texture[0];


	}

	// Update is called once per frame
	void Update()
	{
		// TEXTURES

		if (PlayerPrefs.GetInt("8C1") == 1)
		{
			rend.sharedMaterial = Texture[0];
		}

		else if (PlayerPrefs.GetInt("8C2") == 1)
		{
			rend.sharedMaterial = Texture[1];
		}
		else if (PlayerPrefs.GetInt("8C3") == 1)
		{
			rend.sharedMaterial = Texture[2];
		}
		else if (PlayerPrefs.GetInt("8C4") == 1)
		{
			rend.sharedMaterial = Texture[3];
		}
		else if (PlayerPrefs.GetInt("8C5") == 1)
		{
			rend.sharedMaterial = Texture[4];
		}
		else if (PlayerPrefs.GetInt("8C6") == 1)
		{
			rend.sharedMaterial = Texture[5];
		}
		else if (PlayerPrefs.GetInt("8C7") == 1)
		{
			rend.sharedMaterial = Texture[6];
		}
		else if (PlayerPrefs.GetInt("8C8") == 1)
		{
			rend.sharedMaterial = Texture[7];
		}
		else if (PlayerPrefs.GetInt("8C9") == 1)
		{
			rend.sharedMaterial = Texture[8];
		}
		else if (PlayerPrefs.GetInt("8C10") == 1)
		{
			// Key "8C10" selects index 9, so Texture must hold at least ten materials for this
			// branch to run without an index error.
			rend.sharedMaterial = Texture[9];
		}
	}
}
