/*
 * Keeps a one-of-ten selection under the PlayerPrefs keys "3W1" to "3W10", set through the
 * argument-free public methods W1 to W10, which suit a UI Button's click event. Each method
 * follows one fixed order: enable Car3WBodyColor and disable Car3WBodyDummy on CarBody, write all
 * ten keys with 1 only at its own number, then deactivate Buy2 to Buy10. The "3W" prefix keeps
 * these keys apart from the "2W" keys written by WheelPannel2Playerpref, so a choice here never
 * changes a choice there. No fields change at runtime.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;

public class WheelPannel3Playerpref : MonoBehaviour

{
    /// <summary>
    /// Needs both Car3WBodyColor and Car3WBodyDummy. A missing one makes GetComponent return null,
    /// and the method throws before touching the prefs.
    /// </summary>
    public GameObject CarBody;
    /// <summary>
    /// Buy2 to Buy10 are nine inspector-assigned objects that every method deactivates. An empty
    /// slot throws at its own SetActive call, after the keys were already written.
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
    /// Choice 1: "3W1" becomes 1 and "3W2" to "3W10" become 0.
    /// </summary>
    public void W1()
    {
        // Doing the switch first means a failing GetComponent leaves the stored choice untouched.
        CarBody.GetComponent<Car3WBodyColor>().enabled = true;
        CarBody.GetComponent<Car3WBodyDummy>().enabled = false;

        // Writing every key keeps exactly one of them at 1; for example, W6 then W1 sets "3W6"
        // back to 0. Without a PlayerPrefs.Save call, the values persist when Unity next saves
        // prefs, such as on a normal quit.
        PlayerPrefs.SetInt("3W1", 1);
        PlayerPrefs.SetInt("3W2", 0);
        PlayerPrefs.SetInt("3W3", 0);
        PlayerPrefs.SetInt("3W4", 0);
        PlayerPrefs.SetInt("3W5", 0);
        PlayerPrefs.SetInt("3W6", 0);
        PlayerPrefs.SetInt("3W7", 0);
        PlayerPrefs.SetInt("3W8", 0);
        PlayerPrefs.SetInt("3W9", 0);
        PlayerPrefs.SetInt("3W10", 0);



        // These run whatever the choice, and deactivating an inactive object is a no-op, so
        // repeated calls are harmless.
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
    /// Choice 2, identical to W1 except that "3W2" holds the 1.
    /// </summary>
    public void W2()
    {

        CarBody.GetComponent<Car3WBodyColor>().enabled = true;
        CarBody.GetComponent<Car3WBodyDummy>().enabled = false;

        PlayerPrefs.SetInt("3W1", 0);
        // The single line that changes from method to method; keep the other nine writes at 0 to
        // preserve the single-1 rule.
        PlayerPrefs.SetInt("3W2", 1);
        PlayerPrefs.SetInt("3W3", 0);
        PlayerPrefs.SetInt("3W4", 0);
        PlayerPrefs.SetInt("3W5", 0);
        PlayerPrefs.SetInt("3W6", 0);
        PlayerPrefs.SetInt("3W7", 0);
        PlayerPrefs.SetInt("3W8", 0);
        PlayerPrefs.SetInt("3W9", 0);
        PlayerPrefs.SetInt("3W10", 0);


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
    /// Choice 3: "3W3" becomes 1 and the other keys become 0.
    /// </summary>
    public void W3()
    {
        CarBody.GetComponent<Car3WBodyColor>().enabled = true;
        CarBody.GetComponent<Car3WBodyDummy>().enabled = false;

        PlayerPrefs.SetInt("3W1", 0);
        PlayerPrefs.SetInt("3W2", 0);
        PlayerPrefs.SetInt("3W3", 1);
        PlayerPrefs.SetInt("3W4", 0);
        PlayerPrefs.SetInt("3W5", 0);
        PlayerPrefs.SetInt("3W6", 0);
        PlayerPrefs.SetInt("3W7", 0);
        PlayerPrefs.SetInt("3W8", 0);
        PlayerPrefs.SetInt("3W9", 0);
        PlayerPrefs.SetInt("3W10", 0);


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
    /// Choice 4. W4 followed by W9 leaves "3W9" at 1 and "3W4" at 0, since each call rewrites the
    /// full set.
    /// </summary>
    public void W4()

    {
        CarBody.GetComponent<Car3WBodyColor>().enabled = true;
        CarBody.GetComponent<Car3WBodyDummy>().enabled = false;

        PlayerPrefs.SetInt("3W1", 0);
        PlayerPrefs.SetInt("3W2", 0);
        PlayerPrefs.SetInt("3W3", 0);
        PlayerPrefs.SetInt("3W4", 1);
        PlayerPrefs.SetInt("3W5", 0);
        PlayerPrefs.SetInt("3W6", 0);
        PlayerPrefs.SetInt("3W7", 0);
        PlayerPrefs.SetInt("3W8", 0);
        PlayerPrefs.SetInt("3W9", 0);
        PlayerPrefs.SetInt("3W10", 0);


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
    /// Choice 5, which stores 1 under "3W5". Nothing here turns Car3WBodyDummy back on, so it stays
    /// disabled once any method has run.
    /// </summary>
    public void W5()
    {
        CarBody.GetComponent<Car3WBodyColor>().enabled = true;
        CarBody.GetComponent<Car3WBodyDummy>().enabled = false;

        PlayerPrefs.SetInt("3W1", 0);
        PlayerPrefs.SetInt("3W2", 0);
        PlayerPrefs.SetInt("3W3", 0);
        PlayerPrefs.SetInt("3W4", 0);
        PlayerPrefs.SetInt("3W5", 1);
        PlayerPrefs.SetInt("3W6", 0);
        PlayerPrefs.SetInt("3W7", 0);
        PlayerPrefs.SetInt("3W8", 0);
        PlayerPrefs.SetInt("3W9", 0);
        PlayerPrefs.SetInt("3W10", 0);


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
    /// Choice 6 stores 1 under "3W6" and hides the Buy objects again, even when nothing changed.
    /// </summary>
    public void W6()
    {
        CarBody.GetComponent<Car3WBodyColor>().enabled = true;
        CarBody.GetComponent<Car3WBodyDummy>().enabled = false;

        PlayerPrefs.SetInt("3W1", 0);
        PlayerPrefs.SetInt("3W2", 0);
        PlayerPrefs.SetInt("3W3", 0);
        PlayerPrefs.SetInt("3W4", 0);
        PlayerPrefs.SetInt("3W5", 0);
        PlayerPrefs.SetInt("3W6", 1);
        PlayerPrefs.SetInt("3W7", 0);
        PlayerPrefs.SetInt("3W8", 0);
        PlayerPrefs.SetInt("3W9", 0);
        PlayerPrefs.SetInt("3W10", 0);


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
    /// Choice 7, which stores 1 under "3W7" and 0 under the rest.
    /// </summary>
    public void W7()
    {
        CarBody.GetComponent<Car3WBodyColor>().enabled = true;
        CarBody.GetComponent<Car3WBodyDummy>().enabled = false;

        PlayerPrefs.SetInt("3W1", 0);
        PlayerPrefs.SetInt("3W2", 0);
        PlayerPrefs.SetInt("3W3", 0);
        PlayerPrefs.SetInt("3W4", 0);
        PlayerPrefs.SetInt("3W5", 0);
        PlayerPrefs.SetInt("3W6", 0);
        PlayerPrefs.SetInt("3W7", 1);
        PlayerPrefs.SetInt("3W8", 0);
        PlayerPrefs.SetInt("3W9", 0);
        PlayerPrefs.SetInt("3W10", 0);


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
    /// Choice 8, which stores 1 under "3W8". A new key needs its own write in every method, or
    /// older methods would leave it at a stale 1.
    /// </summary>
    public void W8()
    {
        CarBody.GetComponent<Car3WBodyColor>().enabled = true;
        CarBody.GetComponent<Car3WBodyDummy>().enabled = false;

        PlayerPrefs.SetInt("3W1", 0);
        PlayerPrefs.SetInt("3W2", 0);
        PlayerPrefs.SetInt("3W3", 0);
        PlayerPrefs.SetInt("3W4", 0);
        PlayerPrefs.SetInt("3W5", 0);
        PlayerPrefs.SetInt("3W6", 0);
        PlayerPrefs.SetInt("3W7", 0);
        PlayerPrefs.SetInt("3W8", 1);
        PlayerPrefs.SetInt("3W9", 0);
        PlayerPrefs.SetInt("3W10", 0);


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
    /// Choice 9, which stores 1 under "3W9".
    /// </summary>
    public void W9()
    {
        CarBody.GetComponent<Car3WBodyColor>().enabled = true;
        CarBody.GetComponent<Car3WBodyDummy>().enabled = false;

        PlayerPrefs.SetInt("3W1", 0);
        PlayerPrefs.SetInt("3W2", 0);
        PlayerPrefs.SetInt("3W3", 0);
        PlayerPrefs.SetInt("3W4", 0);
        PlayerPrefs.SetInt("3W5", 0);
        PlayerPrefs.SetInt("3W6", 0);
        PlayerPrefs.SetInt("3W7", 0);
        PlayerPrefs.SetInt("3W8", 0);
        PlayerPrefs.SetInt("3W9", 1);
        PlayerPrefs.SetInt("3W10", 0);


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
    /// Choice 10. "3W10" is matched as a whole string and never overlaps "3W1".
    /// </summary>
    public void W10()
    {
        CarBody.GetComponent<Car3WBodyColor>().enabled = true;
        CarBody.GetComponent<Car3WBodyDummy>().enabled = false;

        PlayerPrefs.SetInt("3W1", 0);
        PlayerPrefs.SetInt("3W2", 0);
        PlayerPrefs.SetInt("3W3", 0);
        PlayerPrefs.SetInt("3W4", 0);
        PlayerPrefs.SetInt("3W5", 0);
        PlayerPrefs.SetInt("3W6", 0);
        PlayerPrefs.SetInt("3W7", 0);
        PlayerPrefs.SetInt("3W8", 0);
        PlayerPrefs.SetInt("3W9", 0);
        PlayerPrefs.SetInt("3W10", 1);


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
