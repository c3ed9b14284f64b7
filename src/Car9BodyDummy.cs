/*
 * Chooses one of ten materials for this object's Renderer from saved preferences. Start caches the
 * Renderer and applies Texture[0]. Each Update checks the keys "9DC1" to "9DC10" in order and
 * assigns the Texture entry of the first key equal to 1.
 */
using UnityEngine;
using GoogleMobileAds.Api;
using UnityEngine.UI;

using UnityEngine.Advertisements;

public class Car9BodyDummy : MonoBehaviour
{
	public Material[] Texture;
	private Renderer rend;
	// Use this for initialization
	void Start()
	{
		rend = GetComponent<Renderer>();

		rend.enabled = true;

		// This first material persists until some key equals 1, because otherwise Update assigns
		// nothing.
		rend.sharedMaterial = Texture[0];


	}

	// Update is called once per frame
	void Update()
	{
		// TEXTURES

		if (PlayerPrefs.GetInt("9DC1") == 1)
		{
			rend.sharedMaterial = Texture[0];
		}

		else if (PlayerPrefs.GetInt("9DC2") == 1)
		{
			rend.sharedMaterial = Texture[1];
		}
		else if (PlayerPrefs.GetInt("9DC3") == 1)
		{
			rend.sharedMaterial = Texture[2];
		}
		else if (PlayerPrefs.GetInt("9DC4") == 1)
		{
			rend.sharedMaterial = Texture[3];
		}
		else if (PlayerPrefs.GetInt("9DC5") == 1)
		{
			rend.sharedMaterial = Texture[4];
		}
		else if (PlayerPrefs.GetInt("9DC6") == 1)
		{
			rend.sharedMaterial = Texture[5];
		}
		else if (PlayerPrefs.GetInt("9DC7") == 1)
		{
			rend.sharedMaterial = Texture[6];
		}
		else if (PlayerPrefs.GetInt("9DC8") == 1)
		{
			rend.sharedMaterial = Texture[7];
		}
		else if (PlayerPrefs.GetInt("9DC9") == 1)
		{
			rend.sharedMaterial = Texture[8];
		}
		else if (PlayerPrefs.GetInt("9DC10") == 1)
		{
			// Index 9 is reached through "9DC10", so Texture must contain at least ten entries to
			// avoid an index error here.
			rend.sharedMaterial = Texture[9];
		}
	}
}
