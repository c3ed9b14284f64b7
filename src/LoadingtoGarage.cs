/*
 * Two seconds after Start the Garage scene is loaded, and OpenUrl hands its string to
 * Application.OpenURL so UI buttons can use it.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using BayatGames.SaveGameFree;
using UnityEngine.UI;
public class LoadingtoGarage : MonoBehaviour
{
    void Start()
    {
        Invoke("t1", 2f);
    }
    void t1()
    {
        Application.LoadLevel("Garage");
    }
    public void OpenUrl(string value)
    {
        Application.OpenURL(value);
    }
}
