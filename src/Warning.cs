/*
 * Runs a timed light sequence from Start through chained Invoke calls, each step scheduling the
 * next, so the levels appear 18 seconds in (0+1+4+1+5+1+6).
 */
using UnityEngine;
using UnityEngine.UI;

public class Warning : MonoBehaviour
{ 
    public GameObject RandomLevels;
    public GameObject Red,Green,Yellow,RedT,GreenT,YellowT ;
    public GameObject WarningPannel;

    void Start()
    {
     RandomLevels.SetActive(false);
	 Invoke("t1",0f);
    }
    void Update()
    {
	
  
    }

 void t1()
 {
Red.SetActive(true);
Invoke("t2",1f);
 }

 void t2()
 {
 RedT.SetActive(true);
 Invoke("t3",4f);
 }
 
 void t3()
 {
	  Yellow.SetActive(true);
 Invoke("t4",1f);
 }
 
 void t4()
 {
 YellowT.SetActive(true);
 Invoke("t5",5f);
 }
 
 void t5()
 {
	  Green.SetActive(true);
 Invoke("t6",1f);
 }
 
  void t6()
 {
 GreenT.SetActive(true);
 Invoke("t7",6f);
 }
 
  void t7()
 {
 RandomLevels.SetActive(true);
 // Saving 1 here is what the panel scripts polling TrafficCar react to.
 PlayerPrefs.SetInt("TrafficCar", 1); 
     WarningPannel.SetActive(false); 	
 }
}
