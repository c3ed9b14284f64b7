/*
 * Records a one-of-ten choice through the public methods W1 to W10. They take no arguments, so
 * each can be bound to a UI Button's click event. Every method runs the same three steps in the
 * same order: it switches CarBody from its Car2WBodyDummy component to its Car2WBodyColor
 * component, rewrites all ten PlayerPrefs keys "2W1" to "2W10" so that only the key matching its
 * own number holds 1, and then deactivates Buy2 to Buy10. The class keeps no state of its own
 * beyond these inspector references.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;

public class WheelPannel2Playerpref : MonoBehaviour

{
    /// <summary>
    /// Must carry both a Car2WBodyColor and a Car2WBodyDummy component. If either is missing,
    /// GetComponent returns null and the method throws before any key is written.
    /// </summary>
    public GameObject CarBody;
    /// <summary>
    /// Buy2 through Buy10 are the nine objects that every method hides. Each must be assigned in
    /// the inspector, or the SetActive call on it throws after the keys are saved and the objects
    /// after it stay as they were.
    /// </summary>
    public GameObject Buy2;
    public GameObject Buy3;
    public GameObject Buy4;
    public GameObject Buy5;
    public GameObject Buy6;
    public GameObject Buy7;
    public GameObject Buy8;
    public GameObject Buy9;
    public GameObject Buy10;
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
    }
    /// <summary>
    /// Choice 1: afterwards "2W1" is 1 and "2W2" to "2W10" are 0, whatever they held before.
    /// </summary>
    public void W1()
    {
      // The component switch comes before the prefs are written, so a missing component stops the
      // method with nothing saved.
      CarBody.GetComponent<Car2WBodyColor>().enabled = true;
      CarBody.GetComponent<Car2WBodyDummy>().enabled = false;

        // All ten keys are written, not just the chosen one, so exactly one key is 1 no matter
        // which method ran last; for example, W4 followed by W1 resets "2W4" from 1 back to 0.
        // SetInt only changes the in-memory prefs, and with no PlayerPrefs.Save here they reach
        // disk when Unity next saves them, such as on a normal quit.
        PlayerPrefs.SetInt("2W1", 1);
        PlayerPrefs.SetInt("2W2",0);
        PlayerPrefs.SetInt("2W3", 0);
        PlayerPrefs.SetInt("2W4", 0);
        PlayerPrefs.SetInt("2W5", 0);
        PlayerPrefs.SetInt("2W6", 0);
        PlayerPrefs.SetInt("2W7", 0);
        PlayerPrefs.SetInt("2W8", 0);
        PlayerPrefs.SetInt("2W9", 0);
        PlayerPrefs.SetInt("2W10", 0);
      


        // Hiding does not depend on the choice, and SetActive(false) on an already inactive object
        // changes nothing, so repeating a call is harmless.
        Buy2.SetActive(false);
        Buy3.SetActive(false);
        Buy4.SetActive(false);
        Buy5.SetActive(false);
        Buy6.SetActive(false);
        Buy7.SetActive(false);
        Buy8.SetActive(false);
        Buy9.SetActive(false);
        Buy10.SetActive(false);
    }
    /// <summary>
    /// Same steps as W1 with the 1 moved to "2W2", so choice 2 leaves "2W1" at 0.
    /// </summary>
    public void W2()
    {

        CarBody.GetComponent<Car2WBodyColor>().enabled = true;
        CarBody.GetComponent<Car2WBodyDummy>().enabled = false;

        PlayerPrefs.SetInt("2W1", 0);
        // Only this line differs from W1; each method must set its own key to 1 and every other
        // key to 0.
        PlayerPrefs.SetInt("2W2", 1);
        PlayerPrefs.SetInt("2W3", 0);
        PlayerPrefs.SetInt("2W4", 0);
        PlayerPrefs.SetInt("2W5", 0);
        PlayerPrefs.SetInt("2W6", 0);
        PlayerPrefs.SetInt("2W7", 0);
        PlayerPrefs.SetInt("2W8", 0);
        PlayerPrefs.SetInt("2W9", 0);
        PlayerPrefs.SetInt("2W10", 0);


        Buy2.SetActive(false);
        Buy3.SetActive(false);
        Buy4.SetActive(false);
        Buy5.SetActive(false);
        Buy6.SetActive(false);
        Buy7.SetActive(false);
        Buy8.SetActive(false);
        Buy9.SetActive(false);
        Buy10.SetActive(false);

    }
    /// <summary>
    /// Choice 3: "2W3" becomes 1 and the other nine keys become 0.
    /// </summary>
    public void W3()
    {
        CarBody.GetComponent<Car2WBodyColor>().enabled = true;
        CarBody.GetComponent<Car2WBodyDummy>().enabled = false;

        PlayerPrefs.SetInt("2W1", 0);
        PlayerPrefs.SetInt("2W2", 0);
        PlayerPrefs.SetInt("2W3", 1);
        PlayerPrefs.SetInt("2W4", 0);
        PlayerPrefs.SetInt("2W5", 0);
        PlayerPrefs.SetInt("2W6", 0);
        PlayerPrefs.SetInt("2W7", 0);
        PlayerPrefs.SetInt("2W8", 0);
        PlayerPrefs.SetInt("2W9", 0);
        PlayerPrefs.SetInt("2W10", 0);


        Buy2.SetActive(false);
        Buy3.SetActive(false);
        Buy4.SetActive(false);
        Buy5.SetActive(false);
        Buy6.SetActive(false);
        Buy7.SetActive(false);
        Buy8.SetActive(false);
        Buy9.SetActive(false);
        Buy10.SetActive(false);
    }
    /// <summary>
    /// Choice 4. Calling W4 then W7 leaves "2W7" at 1 and "2W4" back at 0, because each method
    /// overwrites the whole set.
    /// </summary>
    public void W4()

    {
        CarBody.GetComponent<Car2WBodyColor>().enabled = true;
        CarBody.GetComponent<Car2WBodyDummy>().enabled = false;

        PlayerPrefs.SetInt("2W1", 0);
        PlayerPrefs.SetInt("2W2", 0);
        PlayerPrefs.SetInt("2W3", 0);
        PlayerPrefs.SetInt("2W4", 1);
        PlayerPrefs.SetInt("2W5", 0);
        PlayerPrefs.SetInt("2W6", 0);
        PlayerPrefs.SetInt("2W7", 0);
        PlayerPrefs.SetInt("2W8", 0);
        PlayerPrefs.SetInt("2W9", 0);
        PlayerPrefs.SetInt("2W10", 0);


        Buy2.SetActive(false);
        Buy3.SetActive(false);
        Buy4.SetActive(false);
        Buy5.SetActive(false);
        Buy6.SetActive(false);
        Buy7.SetActive(false);
        Buy8.SetActive(false);
        Buy9.SetActive(false);
        Buy10.SetActive(false);
    }
    /// <summary>
    /// Choice 5, which stores 1 under "2W5". No method here re-enables Car2WBodyDummy, so it stays
    /// off after the first call.
    /// </summary>
    public void W5()
    {
        CarBody.GetComponent<Car2WBodyColor>().enabled = true;
        CarBody.GetComponent<Car2WBodyDummy>().enabled = false;

        PlayerPrefs.SetInt("2W1", 0);
        PlayerPrefs.SetInt("2W2", 0);
        PlayerPrefs.SetInt("2W3", 0);
        PlayerPrefs.SetInt("2W4", 0);
        PlayerPrefs.SetInt("2W5", 1);
        PlayerPrefs.SetInt("2W6", 0);
        PlayerPrefs.SetInt("2W7", 0);
        PlayerPrefs.SetInt("2W8", 0);
        PlayerPrefs.SetInt("2W9", 0);
        PlayerPrefs.SetInt("2W10", 0);


        Buy2.SetActive(false);
        Buy3.SetActive(false);
        Buy4.SetActive(false);
        Buy5.SetActive(false);
        Buy6.SetActive(false);
        Buy7.SetActive(false);
        Buy8.SetActive(false);
        Buy9.SetActive(false);
        Buy10.SetActive(false);

    }
    /// <summary>
    /// Choice 6 writes 1 under "2W6" and hides the Buy objects again, even if W6 was the last call.
    /// </summary>
    public void W6()
    {
        CarBody.GetComponent<Car2WBodyColor>().enabled = true;
        CarBody.GetComponent<Car2WBodyDummy>().enabled = false;

        PlayerPrefs.SetInt("2W1", 0);
        PlayerPrefs.SetInt("2W2", 0);
        PlayerPrefs.SetInt("2W3", 0);
        PlayerPrefs.SetInt("2W4", 0);
        PlayerPrefs.SetInt("2W5", 0);
        PlayerPrefs.SetInt("2W6", 1);
        PlayerPrefs.SetInt("2W7", 0);
        PlayerPrefs.SetInt("2W8", 0);
        PlayerPrefs.SetInt("2W9", 0);
        PlayerPrefs.SetInt("2W10", 0);


        Buy2.SetActive(false);
        Buy3.SetActive(false);
        Buy4.SetActive(false);
        Buy5.SetActive(false);
        Buy6.SetActive(false);
        Buy7.SetActive(false);
        Buy8.SetActive(false);
        Buy9.SetActive(false);
        Buy10.SetActive(false);

    }
    /// <summary>
    /// Choice 7, which stores 1 under "2W7" and 0 under the rest.
    /// </summary>
    public void W7()
    {
        CarBody.GetComponent<Car2WBodyColor>().enabled = true;
        CarBody.GetComponent<Car2WBodyDummy>().enabled = false;

        PlayerPrefs.SetInt("2W1", 0);
        PlayerPrefs.SetInt("2W2", 0);
        PlayerPrefs.SetInt("2W3", 0);
        PlayerPrefs.SetInt("2W4", 0);
        PlayerPrefs.SetInt("2W5", 0);
        PlayerPrefs.SetInt("2W6", 0);
        PlayerPrefs.SetInt("2W7", 1);
        PlayerPrefs.SetInt("2W8", 0);
        PlayerPrefs.SetInt("2W9", 0);
        PlayerPrefs.SetInt("2W10", 0);


        Buy2.SetActive(false);
        Buy3.SetActive(false);
        Buy4.SetActive(false);
        Buy5.SetActive(false);
        Buy6.SetActive(false);
        Buy7.SetActive(false);
        Buy8.SetActive(false);
        Buy9.SetActive(false);
        Buy10.SetActive(false);

    }
    /// <summary>
    /// Choice 8, which stores 1 under "2W8". Adding another key means adding a write for it to
    /// every method, or the older methods would leave a stale 1 there.
    /// </summary>
    public void W8()
    {
        CarBody.GetComponent<Car2WBodyColor>().enabled = true;
        CarBody.GetComponent<Car2WBodyDummy>().enabled = false;

        PlayerPrefs.SetInt("2W1", 0);
        PlayerPrefs.SetInt("2W2", 0);
        PlayerPrefs.SetInt("2W3", 0);
        PlayerPrefs.SetInt("2W4", 0);
        PlayerPrefs.SetInt("2W5", 0);
        PlayerPrefs.SetInt("2W6", 0);
        PlayerPrefs.SetInt("2W7", 0);
        PlayerPrefs.SetInt("2W8", 1);
        PlayerPrefs.SetInt("2W9", 0);
        PlayerPrefs.SetInt("2W10", 0);


        Buy2.SetActive(false);
        Buy3.SetActive(false);
        Buy4.SetActive(false);
        Buy5.SetActive(false);
        Buy6.SetActive(false);
        Buy7.SetActive(false);
        Buy8.SetActive(false);
        Buy9.SetActive(false);
        Buy10.SetActive(false);

    }
    /// <summary>
    /// Choice 9, which stores 1 under "2W9".
    /// </summary>
    public void W9()
    {
        CarBody.GetComponent<Car2WBodyColor>().enabled = true;
        CarBody.GetComponent<Car2WBodyDummy>().enabled = false;

        PlayerPrefs.SetInt("2W1", 0);
        PlayerPrefs.SetInt("2W2", 0);
        PlayerPrefs.SetInt("2W3", 0);
        PlayerPrefs.SetInt("2W4", 0);
        PlayerPrefs.SetInt("2W5", 0);
        PlayerPrefs.SetInt("2W6", 0);
        PlayerPrefs.SetInt("2W7", 0);
        PlayerPrefs.SetInt("2W8", 0);
        PlayerPrefs.SetInt("2W9", 1);
        PlayerPrefs.SetInt("2W10", 0);


        Buy2.SetActive(false);
        Buy3.SetActive(false);
        Buy4.SetActive(false);
        Buy5.SetActive(false);
        Buy6.SetActive(false);
        Buy7.SetActive(false);
        Buy8.SetActive(false);
        Buy9.SetActive(false);
        Buy10.SetActive(false);
    }

    /// <summary>
    /// Choice 10. Keys match by full string, so "2W10" is separate from "2W1".
    /// </summary>
    public void W10()
    {
        CarBody.GetComponent<Car2WBodyColor>().enabled = true;
        CarBody.GetComponent<Car2WBodyDummy>().enabled = false;

        PlayerPrefs.SetInt("2W1", 0);
        PlayerPrefs.SetInt("2W2", 0);
        PlayerPrefs.SetInt("2W3", 0);
        PlayerPrefs.SetInt("2W4", 0);
        PlayerPrefs.SetInt("2W5", 0);
        PlayerPrefs.SetInt("2W6", 0);
        PlayerPrefs.SetInt("2W7", 0);
        PlayerPrefs.SetInt("2W8", 0);
        PlayerPrefs.SetInt("2W9", 0);
        PlayerPrefs.SetInt("2W10", 1);


        Buy2.SetActive(false);
        Buy3.SetActive(false);
        Buy4.SetActive(false);
        Buy5.SetActive(false);
        Buy6.SetActive(false);
        Buy7.SetActive(false);
        Buy8.SetActive(false);
        Buy9.SetActive(false);
        Buy10.SetActive(false);
    }

}
