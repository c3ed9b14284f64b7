using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Hides Warning11 roughly two seconds after it starts.
/// </summary>
public class Warning1 : MonoBehaviour
{ 
  public GameObject Warning11;

    void Update()
    {
   
   // Called from Update, so a new two-second Invoke is queued on every frame; the first ones fire
   // about two seconds in and each later one sets the object inactive again.
   Invoke("t1",2f);
    }

void t1()
{
Warning11.SetActive(false); 
}
	
	   
}
