/*
 * Applies one of ten materials to this object's renderer. The material is selected each frame from
 * saved keys 3DC1 through 3DC10, starting from the first material.
 */
using UnityEngine;

public class Car3BodyDummy : MonoBehaviour
{
    public Material[] Texture;


    Renderer rend;

    // Use this for initialization
    void Start()
    {
        // Looks up the Renderer on this same GameObject once, so every Update reuses the cached
        // reference.
        rend = GetComponent<Renderer>();
        rend.enabled = true;
        // Texture needs one entry here and ten to serve every key; for example, 3DC7 set to 1
        // reads Texture[6].
        rend.sharedMaterial = Texture[0];
    }

    // Update is called once per frame
    void Update()
    {

        // A missing key reads as 0, so the earliest key equal to 1 picks the material; with no
        // match, nothing changes.
        if (PlayerPrefs.GetInt("3DC1") == 1)
        {
            rend.sharedMaterial = Texture[0];
        }

        else if (PlayerPrefs.GetInt("3DC2") == 1)
        {
            rend.sharedMaterial = Texture[1];
        }

        else if (PlayerPrefs.GetInt("3DC3") == 1)
        {
            rend.sharedMaterial = Texture[2];
        }
        else if (PlayerPrefs.GetInt("3DC4") == 1)
        {
            rend.sharedMaterial = Texture[3];
        }

        else if (PlayerPrefs.GetInt("3DC5") == 1)
        {
            rend.sharedMaterial = Texture[4];
        }

        else if (PlayerPrefs.GetInt("3DC6") == 1)
        {
            rend.sharedMaterial = Texture[5];
        }

        else if (PlayerPrefs.GetInt("3DC7") == 1)
        {
            rend.sharedMaterial = Texture[6];
        }
        else if (PlayerPrefs.GetInt("3DC8") == 1)
        {
            rend.sharedMaterial = Texture[7];
        }
        else if (PlayerPrefs.GetInt("3DC9") == 1)
        {
            rend.sharedMaterial = Texture[8];
        }
        else if (PlayerPrefs.GetInt("3DC10") == 1)
        {
            rend.sharedMaterial = Texture[9];
        }

    }
}
