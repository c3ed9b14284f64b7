/*
 * Applies one of ten materials to this object's renderer. The material is chosen each frame from
 * saved keys 2C1 through 2C10, and the first material is the starting look.
 */
using UnityEngine;

public class Car2BodyColor : MonoBehaviour
{
    public Material[] Texture;


    Renderer rend;

    // Use this for initialization
    void Start()
    {
        // The Renderer must sit on this same GameObject; it is cached once here and reused by
        // every Update.
        rend = GetComponent<Renderer>();
        rend.enabled = true;
        // Texture needs at least one entry here and ten for every key to work; for example, key
        // 2C4 set to 1 reads Texture[3].
        rend.sharedMaterial = Texture[0];
    }

    // Update is called once per frame
    void Update()
    {

        // The first key equal to 1 wins; if none is 1, the last assigned material stays.
        if (PlayerPrefs.GetInt("2C1") == 1)
        {
            rend.sharedMaterial = Texture[0];
        }

        else if (PlayerPrefs.GetInt("2C2") == 1)
        {
            rend.sharedMaterial = Texture[1];
        }

        else if (PlayerPrefs.GetInt("2C3") == 1)
        {
            rend.sharedMaterial = Texture[2];
        }
        else if (PlayerPrefs.GetInt("2C4") == 1)
        {
            rend.sharedMaterial = Texture[3];
        }

        else if (PlayerPrefs.GetInt("2C5") == 1)
        {
            rend.sharedMaterial = Texture[4];
        }

        else if (PlayerPrefs.GetInt("2C6") == 1)
        {
            rend.sharedMaterial = Texture[5];
        }

        else if (PlayerPrefs.GetInt("2C7") == 1)
        {
            rend.sharedMaterial = Texture[6];
        }
        else if (PlayerPrefs.GetInt("2C8") == 1)
        {
            rend.sharedMaterial = Texture[7];
        }
        else if (PlayerPrefs.GetInt("2C9") == 1)
        {
            rend.sharedMaterial = Texture[8];
        }
        else if (PlayerPrefs.GetInt("2C10") == 1)
        {
            rend.sharedMaterial = Texture[9];
        }

    }
}
