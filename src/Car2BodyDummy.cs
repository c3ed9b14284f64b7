/*
 * Applies one of ten materials to this object's renderer. The material is chosen every frame from
 * saved keys 2DC1 through 2DC10, and the first material is the look at start.
 */
using UnityEngine;

public class Car2BodyDummy : MonoBehaviour
{
    public Material[] Texture;


    Renderer rend;

    // Use this for initialization
    void Start()
    {
        // Caches the Renderer on this same GameObject once, so every Update reuses it instead of
        // looking it up again.
        rend = GetComponent<Renderer>();
        rend.enabled = true;
        // Texture must have at least one entry here and ten to cover every key; for example, 2DC6
        // set to 1 reads Texture[5].
        rend.sharedMaterial = Texture[0];
    }

    // Update is called once per frame
    void Update()
    {

        // A missing key reads as 0, so the first key equal to 1 decides; with none, the current
        // material is kept.
        if (PlayerPrefs.GetInt("2DC1") == 1)
        {
            rend.sharedMaterial = Texture[0];
        }

        else if (PlayerPrefs.GetInt("2DC2") == 1)
        {
            rend.sharedMaterial = Texture[1];
        }

        else if (PlayerPrefs.GetInt("2DC3") == 1)
        {
            rend.sharedMaterial = Texture[2];
        }
        else if (PlayerPrefs.GetInt("2DC4") == 1)
        {
            rend.sharedMaterial = Texture[3];
        }

        else if (PlayerPrefs.GetInt("2DC5") == 1)
        {
            rend.sharedMaterial = Texture[4];
        }

        else if (PlayerPrefs.GetInt("2DC6") == 1)
        {
            rend.sharedMaterial = Texture[5];
        }

        else if (PlayerPrefs.GetInt("2DC7") == 1)
        {
            rend.sharedMaterial = Texture[6];
        }
        else if (PlayerPrefs.GetInt("2DC8") == 1)
        {
            rend.sharedMaterial = Texture[7];
        }
        else if (PlayerPrefs.GetInt("2DC9") == 1)
        {
            rend.sharedMaterial = Texture[8];
        }
        else if (PlayerPrefs.GetInt("2DC10") == 1)
        {
            rend.sharedMaterial = Texture[9];
        }

    }
}
