/*
 * One second after Start the Environment scene is loaded, and OpenUrl hands its string to
 * Application.OpenURL so UI buttons can use it.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using BayatGames.SaveGameFree;
using UnityEngine.UI;
public class LoadingToEnvironmentScript : MonoBehaviour {
    void Start(){
        Invoke("t1",1);
    }
    void t1(){
       Application.LoadLevel("Environment");
    }
    public void OpenUrl(string value)
    {
        Application.OpenURL(value);
    }
}
