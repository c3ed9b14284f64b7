/*
 * Applies one of ten materials to this object's renderer. The material is chosen every frame from
 * saved keys 3C1 through 3C10, and the first material is used at start.
 */
using UnityEngine;

public class Car3BodyColor : MonoBehaviour
{
    public Material[] Texture;


    Renderer rend;

    // Use this for initialization
    void Start()
    {
        // The Renderer is taken from this same GameObject and cached once for all later Update
        // calls.
        rend = GetComponent<Renderer>();
        rend.enabled = true;
        // Texture must hold at least one entry here and ten for every key; for example, 3C10 set
        // to 1 reads Texture[9].
        rend.sharedMaterial = Texture[0];
    }

    // Update is called once per frame
    void Update()
    {

        // The first key stored as 1 decides; if none is 1, the material last assigned remains.
        if (PlayerPrefs.GetInt("3C1") == 1)
        {
            rend.sharedMaterial = Texture[0];
        }

        else if (PlayerPrefs.GetInt("3C2") == 1)
        {
            rend.sharedMaterial = Texture[1];
        }

        else if (PlayerPrefs.GetInt("3C3") == 1)
        {
            rend.sharedMaterial = Texture[2];
        }
        else if (PlayerPrefs.GetInt("3C4") == 1)
        {
            rend.sharedMaterial = Texture[3];
        }

        else if (PlayerPrefs.GetInt("3C5") == 1)
        {
            rend.sharedMaterial = Texture[4];
        }

        else if (PlayerPrefs.GetInt("3C6") == 1)
        {
            rend.sharedMaterial = Texture[5];
        }

        else if (PlayerPrefs.GetInt("3C7") == 1)
        {
            rend.sharedMaterial = Texture[6];
        }
        else if (PlayerPrefs.GetInt("3C8") == 1)
        {
            rend.sharedMaterial = Texture[7];
        }
        else if (PlayerPrefs.GetInt("3C9") == 1)
        {
            rend.sharedMaterial = Texture[8];
        }
        else if (PlayerPrefs.GetInt("3C10") == 1)
        {
            rend.sharedMaterial = Texture[9];
        }

    }
}
