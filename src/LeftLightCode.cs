/*
 * Switches ten pairs of left and right light objects from one button press. Only LeftLight1 is
 * tested. If it is inactive, every right light is turned off, every left light is turned on and
 * count goes up. Otherwise all twenty lights are turned off and count goes back to 0.
 */
using UnityEngine;

/// <summary>
/// Toggles the left indicator on and off, by whether the left lights are on.
/// </summary>
public class LeftLightCode : MonoBehaviour {
    /// <summary>
    /// Lights are paired by number, and both branches of LeftButton touch all ten pairs, so a new
    /// pair needs a line in each branch.
    /// </summary>
    public GameObject RightLight1;
    public GameObject LeftLight1;
    public GameObject RightLight2;
    public GameObject LeftLight2;
    public GameObject RightLight3;
    public GameObject LeftLight3;
    public GameObject RightLight4;
    public GameObject LeftLight4;
    public GameObject RightLight5;
    public GameObject LeftLight5;
    public GameObject RightLight6;
    public GameObject LeftLight6;
    public GameObject RightLight7;
    public GameObject LeftLight7;
    public GameObject RightLight8;
    public GameObject LeftLight8;
    public GameObject RightLight9;
    public GameObject LeftLight9;
    public GameObject RightLight10;
    public GameObject LeftLight10;
    /// <summary>
    /// 1 after this button turned the left lights on, 0 after it turned them off. The lights decide
    /// what a press does.
    /// </summary>
    int count;
    

  
    /// <summary>
    /// Each call flips the set: starting from all off, one call lights the left side and a second
    /// call turns everything off.
    /// </summary>
    public void LeftButton()
    {
        // LeftLight1 stands for the whole set, so the other nine lights are set without their own
        // state being read.
        if (!LeftLight1.activeSelf)
        {
            // Turning the right lights off here means that a press made while the right side is
            // lit switches sides in one step.
            RightLight1.SetActive(false);
            LeftLight1.SetActive(true);
            RightLight2.SetActive(false);
            LeftLight2.SetActive(true);
            RightLight3.SetActive(false);
            LeftLight3.SetActive(true);
            RightLight4.SetActive(false);
            LeftLight4.SetActive(true);
            RightLight5.SetActive(false);
            LeftLight5.SetActive(true);
            RightLight6.SetActive(false);
            LeftLight6.SetActive(true);
            RightLight7.SetActive(false);
            LeftLight7.SetActive(true);
            RightLight8.SetActive(false);
            LeftLight8.SetActive(true);
            RightLight9.SetActive(false);
            LeftLight9.SetActive(true);
            RightLight10.SetActive(false);
            LeftLight10.SetActive(true);
            count++;
        }
        else if (LeftLight1.activeSelf)
        {
            LeftLight1.SetActive(false);
            RightLight1.SetActive(false);
            LeftLight2.SetActive(false);
            RightLight2.SetActive(false);
            LeftLight3.SetActive(false);
            RightLight3.SetActive(false);
            LeftLight4.SetActive(false);
            RightLight4.SetActive(false);
            LeftLight5.SetActive(false);
            RightLight5.SetActive(false);
            LeftLight6.SetActive(false);
            RightLight6.SetActive(false);
            LeftLight7.SetActive(false);
            RightLight7.SetActive(false);
            LeftLight8.SetActive(false);
            RightLight8.SetActive(false);
            LeftLight9.SetActive(false);
            RightLight9.SetActive(false);
            LeftLight10.SetActive(false);
            RightLight10.SetActive(false);
            // Count is reset rather than decremented, so it reads 0 after any off press, whatever
            // it held before.
            count = 0;
        }
    }
  
  
   
}
