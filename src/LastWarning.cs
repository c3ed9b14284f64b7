/*
 * Hides Warning1 every frame and hides the last-warning panel two seconds after the first frame.
 */
using UnityEngine;

public class LastWarning : MonoBehaviour {

    public GameObject LastWarningPannel;
    public GameObject Warning1;

    void Update () {
        Invoke("t1", 2f);
        Warning1.SetActive(false);
       
    }
    void t1()
    {
        LastWarningPannel.SetActive(false);
    }
   
	
}
