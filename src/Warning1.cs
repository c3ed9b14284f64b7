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
   
   // Called from Update, but queues the two-second Invoke only when none is pending, so a warning
   // shown again stays for its own two seconds.
   if (!IsInvoking("t1")) Invoke("t1",2f);
    }

void t1()
{
Warning11.SetActive(false); 
}
	
	   
}
