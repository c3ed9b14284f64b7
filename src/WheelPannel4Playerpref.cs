/*
 * Switches a car body from its dummy component to its color component and records one of ten
 * choices in PlayerPrefs as a one-hot set of integers under keys 4W1 to 4W10. It also deactivates
 * nine assigned GameObjects. Each public method W1 to W10 runs the same three steps in the same
 * order and differs only in which key gets 1. Nothing is read back, so the methods share no state
 * except the scene objects and the PlayerPrefs store. They can be called in any order, and the
 * latest call decides which key holds 1.
 */
using UnityEngine;
using UnityEngine.UI;

public class WheelPannel4Playerpref : MonoBehaviour{

	/// <summary>
	/// Must carry both a Car4WBodyColor and a Car4WBodyDummy component. GetComponent returns null
	/// for a missing one, and setting enabled on null throws, which ends the method before any key
	/// is written.
	/// </summary>
	public GameObject CarBody;

	/// <summary>
	/// Buy2 to Buy10 are hidden by every W method, whatever index it records. There is no Buy1
	/// field. An unassigned field throws at its own SetActive call and skips the objects after it.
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



    // Use this for initialization
    void Start () {
    }
	
	// Update is called once per frame
	void Update () {
		
	}

	/// <summary>
	/// Records choice 1. Afterwards 4W1 reads 1 and 4W2 to 4W10 read 0, whatever was stored before.
	/// </summary>
	public void W1 (){
		//ON
		CarBody.GetComponent<Car4WBodyColor> ().enabled = true;
		// Both toggles run before any prefs write, so a missing component leaves all ten stored
		// keys unchanged.
		CarBody.GetComponent<Car4WBodyDummy> ().enabled = false;

		// All ten keys are written, not just the chosen one, so a 1 left by an earlier choice
		// becomes 0. SetInt changes Unity's PlayerPrefs store, which reaches disk on
		// PlayerPrefs.Save or a normal quit.
		PlayerPrefs.SetInt ("4W1", 1);
        PlayerPrefs.SetInt("4W2", 0);
        PlayerPrefs.SetInt("4W3", 0);
        PlayerPrefs.SetInt("4W4", 0);
        PlayerPrefs.SetInt("4W5", 0);
        PlayerPrefs.SetInt("4W6", 0);
        PlayerPrefs.SetInt("4W7", 0);
        PlayerPrefs.SetInt("4W8", 0);
        PlayerPrefs.SetInt("4W9", 0);
        PlayerPrefs.SetInt("4W10", 0);

        // Hiding comes last, so a failure here no longer affects the keys already written. An
        // object that is already inactive simply stays inactive.
        Buy2.SetActive (false);
		Buy3.SetActive (false);
        Buy4.SetActive(false);
        Buy5.SetActive(false);
        Buy6.SetActive(false);
        Buy7.SetActive(false);
        Buy8.SetActive(false);
        Buy9.SetActive(false);
        Buy10.SetActive(false);
    }
	/// <summary>
	/// Records choice 2. For example, W1 then W2 ends with 4W1=0 and 4W2=1, because this call
	/// overwrites 4W1.
	/// </summary>
	public void W2 (){
		//ON
		CarBody.GetComponent<Car4WBodyColor> ().enabled = true;
		CarBody.GetComponent<Car4WBodyDummy> ().enabled = false;

        PlayerPrefs.SetInt("4W1", 0);
        PlayerPrefs.SetInt("4W2", 1);
        PlayerPrefs.SetInt("4W3", 0);
        PlayerPrefs.SetInt("4W4", 0);
        PlayerPrefs.SetInt("4W5", 0);
        PlayerPrefs.SetInt("4W6", 0);
        PlayerPrefs.SetInt("4W7", 0);
        PlayerPrefs.SetInt("4W8", 0);
        PlayerPrefs.SetInt("4W9", 0);
        PlayerPrefs.SetInt("4W10", 0);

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
    /// Records choice 3. Called after W7, it resets 4W7 to 0 and sets 4W3 to 1.
    /// </summary>
    public void W3()
    {
        //ON
        CarBody.GetComponent<Car4WBodyColor>().enabled = true;
        CarBody.GetComponent<Car4WBodyDummy>().enabled = false;

        PlayerPrefs.SetInt("4W1", 0);
        PlayerPrefs.SetInt("4W2", 0);
        PlayerPrefs.SetInt("4W3", 1);
        PlayerPrefs.SetInt("4W4", 0);
        PlayerPrefs.SetInt("4W5", 0);
        PlayerPrefs.SetInt("4W6", 0);
        PlayerPrefs.SetInt("4W7", 0);
        PlayerPrefs.SetInt("4W8", 0);
        PlayerPrefs.SetInt("4W9", 0);
        PlayerPrefs.SetInt("4W10", 0);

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
    /// Records choice 4. Calling it twice writes identical values, so a repeat leaves the same
    /// state.
    /// </summary>
    public void W4()
    {
        //ON
        CarBody.GetComponent<Car4WBodyColor>().enabled = true;
        CarBody.GetComponent<Car4WBodyDummy>().enabled = false;

        PlayerPrefs.SetInt("4W1", 0);
        PlayerPrefs.SetInt("4W2", 0);
        PlayerPrefs.SetInt("4W3", 0);
        PlayerPrefs.SetInt("4W4", 1);
        PlayerPrefs.SetInt("4W5", 0);
        PlayerPrefs.SetInt("4W6", 0);
        PlayerPrefs.SetInt("4W7", 0);
        PlayerPrefs.SetInt("4W8", 0);
        PlayerPrefs.SetInt("4W9", 0);
        PlayerPrefs.SetInt("4W10", 0);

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
    /// Records choice 5. Only the 1 moves between methods, and the key list and write order are the
    /// same in all ten.
    /// </summary>
    public void W5()
    {
        //ON
        CarBody.GetComponent<Car4WBodyColor>().enabled = true;
        CarBody.GetComponent<Car4WBodyDummy>().enabled = false;

        PlayerPrefs.SetInt("4W1", 0);
        PlayerPrefs.SetInt("4W2", 0);
        PlayerPrefs.SetInt("4W3", 0);
        PlayerPrefs.SetInt("4W4", 0);
        PlayerPrefs.SetInt("4W5", 1);
        PlayerPrefs.SetInt("4W6", 0);
        PlayerPrefs.SetInt("4W7", 0);
        PlayerPrefs.SetInt("4W8", 0);
        PlayerPrefs.SetInt("4W9", 0);
        PlayerPrefs.SetInt("4W10", 0);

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
    /// Records choice 6. The toggle and hide steps are repeated in each W method rather than
    /// shared, so a change to them must be made in all ten.
    /// </summary>
    public void W6()
    {
        //ON
        CarBody.GetComponent<Car4WBodyColor>().enabled = true;
        CarBody.GetComponent<Car4WBodyDummy>().enabled = false;

        PlayerPrefs.SetInt("4W1", 0);
        PlayerPrefs.SetInt("4W2", 0);
        PlayerPrefs.SetInt("4W3", 0);
        PlayerPrefs.SetInt("4W4", 0);
        PlayerPrefs.SetInt("4W5", 0);
        PlayerPrefs.SetInt("4W6", 1);
        PlayerPrefs.SetInt("4W7", 0);
        PlayerPrefs.SetInt("4W8", 0);
        PlayerPrefs.SetInt("4W9", 0);
        PlayerPrefs.SetInt("4W10", 0);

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
    /// Records choice 7 as 4W7=1. Only 4W keys are written here, so the 5W keys used elsewhere are
    /// never touched by this class.
    /// </summary>
    public void W7()
    {
        //ON
        CarBody.GetComponent<Car4WBodyColor>().enabled = true;
        CarBody.GetComponent<Car4WBodyDummy>().enabled = false;


        PlayerPrefs.SetInt("4W1", 0);
        PlayerPrefs.SetInt("4W2", 0);
        PlayerPrefs.SetInt("4W3", 0);
        PlayerPrefs.SetInt("4W4", 0);
        PlayerPrefs.SetInt("4W5", 0);
        PlayerPrefs.SetInt("4W6", 0);
        PlayerPrefs.SetInt("4W7", 1);
        PlayerPrefs.SetInt("4W8", 0);
        PlayerPrefs.SetInt("4W9", 0);
        PlayerPrefs.SetInt("4W10", 0);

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
    /// Records choice 8. Like every W method, it leaves color enabled and dummy disabled, so the
    /// body ends in the same state whatever the index.
    /// </summary>
    public void W8()
    {
        //ON
        CarBody.GetComponent<Car4WBodyColor>().enabled = true;
        CarBody.GetComponent<Car4WBodyDummy>().enabled = false;

        PlayerPrefs.SetInt("4W1", 0);
        PlayerPrefs.SetInt("4W2", 0);
        PlayerPrefs.SetInt("4W3", 0);
        PlayerPrefs.SetInt("4W4", 0);
        PlayerPrefs.SetInt("4W5", 0);
        PlayerPrefs.SetInt("4W6", 0);
        PlayerPrefs.SetInt("4W7", 0);
        PlayerPrefs.SetInt("4W8", 1);
        PlayerPrefs.SetInt("4W9", 0);
        PlayerPrefs.SetInt("4W10", 0);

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
    /// Records choice 9. The index exists only in the key name, e.g. 4W9 holds 1 while the other
    /// nine hold 0.
    /// </summary>
    public void W9()
    {
        //ON
        CarBody.GetComponent<Car4WBodyColor>().enabled = true;
        CarBody.GetComponent<Car4WBodyDummy>().enabled = false;

        PlayerPrefs.SetInt("4W1", 0);
        PlayerPrefs.SetInt("4W2", 0);
        PlayerPrefs.SetInt("4W3", 0);
        PlayerPrefs.SetInt("4W4", 0);
        PlayerPrefs.SetInt("4W5", 0);
        PlayerPrefs.SetInt("4W6", 0);
        PlayerPrefs.SetInt("4W7", 0);
        PlayerPrefs.SetInt("4W8", 0);
        PlayerPrefs.SetInt("4W9", 1);
        PlayerPrefs.SetInt("4W10", 0);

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
    /// Records choice 10. 4W10 and 4W1 are separate keys even though one string begins with the
    /// other.
    /// </summary>
    public void W10()
    {
        //ON
        CarBody.GetComponent<Car4WBodyColor>().enabled = true;
        CarBody.GetComponent<Car4WBodyDummy>().enabled = false;

        PlayerPrefs.SetInt("4W1", 0);
        PlayerPrefs.SetInt("4W2", 0);
        PlayerPrefs.SetInt("4W3", 0);
        PlayerPrefs.SetInt("4W4", 0);
        PlayerPrefs.SetInt("4W5", 0);
        PlayerPrefs.SetInt("4W6", 0);
        PlayerPrefs.SetInt("4W7", 0);
        PlayerPrefs.SetInt("4W8", 0);
        PlayerPrefs.SetInt("4W9", 0);
        // Here the 1 goes to the last key, and the nine zeros before it clear any earlier choice.
        PlayerPrefs.SetInt("4W10", 1);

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
