/*
 * Follows the same pattern as the 4W panel, but for a second car body with Car5WBodyColor and
 * Car5WBodyDummy components and keys 5W1 to 5W10. Each method W1 to W10 enables color, disables
 * dummy, writes all ten keys with a single 1, and then deactivates nine GameObjects. The methods
 * keep no fields of their own beyond the inspector references. Because the key prefix differs,
 * choices made here never overwrite the 4W keys, and the reverse also holds.
 */
using UnityEngine;
using UnityEngine.UI;

public class WheelPannel5Playerpref : MonoBehaviour{

	/// <summary>
	/// Must hold both Car5W components. A missing one makes GetComponent return null, and the
	/// enabled assignment then throws before any 5W key changes.
	/// </summary>
	public GameObject CarBody;

	/// <summary>
	/// Buy2 to Buy10 are hidden by every W method regardless of index. An unassigned one throws at
	/// its SetActive and leaves the rest of the list active.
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
	/// Records choice 1: 5W1 becomes 1 and 5W2 to 5W10 become 0.
	/// </summary>
	public void W1 (){
		//ON
		CarBody.GetComponent<Car5WBodyColor> ().enabled = true;
		// Color is turned on and dummy off on each call, even when they are already in that state.
		// Repeating the call changes nothing.
		CarBody.GetComponent<Car5WBodyDummy> ().enabled = false;

		// Every key is rewritten on each call, which keeps exactly one 5W key at 1 once the call
		// completes. The values persist through PlayerPrefs.Save or a normal quit.
		PlayerPrefs.SetInt ("5W1", 1);
        PlayerPrefs.SetInt("5W2", 0);
        PlayerPrefs.SetInt("5W3", 0);
        PlayerPrefs.SetInt("5W4", 0);
        PlayerPrefs.SetInt("5W5", 0);
        PlayerPrefs.SetInt("5W6", 0);
        PlayerPrefs.SetInt("5W7", 0);
        PlayerPrefs.SetInt("5W8", 0);
        PlayerPrefs.SetInt("5W9", 0);
        PlayerPrefs.SetInt("5W10", 0);

        // Runs after the writes, so an unassigned object here cannot undo or block the recorded
        // choice.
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
	/// Records choice 2. Following W1, it flips 5W1 to 0 and 5W2 to 1.
	/// </summary>
	public void W2 (){
		//ON
		CarBody.GetComponent<Car5WBodyColor> ().enabled = true;
		CarBody.GetComponent<Car5WBodyDummy> ().enabled = false;

		PlayerPrefs.SetInt ("5W1", 0);
		PlayerPrefs.SetInt ("5W2", 1);
        PlayerPrefs.SetInt("5W3", 0);
        PlayerPrefs.SetInt("5W4", 0);
        PlayerPrefs.SetInt("5W5", 0);
        PlayerPrefs.SetInt("5W6", 0);
        PlayerPrefs.SetInt("5W7", 0);
        PlayerPrefs.SetInt("5W8", 0);
        PlayerPrefs.SetInt("5W9", 0);
        PlayerPrefs.SetInt("5W10", 0);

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
    /// Records choice 3. After W9, 5W9 goes back to 0 and 5W3 goes to 1, so the last call decides.
    /// </summary>
    public void W3()
    {
        //ON
        CarBody.GetComponent<Car5WBodyColor>().enabled = true;
        CarBody.GetComponent<Car5WBodyDummy>().enabled = false;

        PlayerPrefs.SetInt("5W1", 0);
        PlayerPrefs.SetInt("5W2", 0);
        PlayerPrefs.SetInt("5W3", 1);
        PlayerPrefs.SetInt("5W4", 0);
        PlayerPrefs.SetInt("5W5", 0);
        PlayerPrefs.SetInt("5W6", 0);
        PlayerPrefs.SetInt("5W7", 0);
        PlayerPrefs.SetInt("5W8", 0);
        PlayerPrefs.SetInt("5W9", 0);
        PlayerPrefs.SetInt("5W10", 0);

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
    /// Records choice 4. A second call in a row writes the same ten values again.
    /// </summary>
    public void W4()
    {
        //ON
        CarBody.GetComponent<Car5WBodyColor>().enabled = true;
        CarBody.GetComponent<Car5WBodyDummy>().enabled = false;

        PlayerPrefs.SetInt("5W1", 0);
        PlayerPrefs.SetInt("5W2", 0);
        PlayerPrefs.SetInt("5W3", 0);
        PlayerPrefs.SetInt("5W4", 1);
        PlayerPrefs.SetInt("5W5", 0);
        PlayerPrefs.SetInt("5W6", 0);
        PlayerPrefs.SetInt("5W7", 0);
        PlayerPrefs.SetInt("5W8", 0);
        PlayerPrefs.SetInt("5W9", 0);
        PlayerPrefs.SetInt("5W10", 0);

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
    /// Records choice 5. Only which literal is 1 differs, and the order of the ten writes matches
    /// every other method.
    /// </summary>
    public void W5()
    {
        //ON
        CarBody.GetComponent<Car5WBodyColor>().enabled = true;
        CarBody.GetComponent<Car5WBodyDummy>().enabled = false;

        PlayerPrefs.SetInt("5W1", 0);
        PlayerPrefs.SetInt("5W2", 0);
        PlayerPrefs.SetInt("5W3", 0);
        PlayerPrefs.SetInt("5W4", 0);
        PlayerPrefs.SetInt("5W5", 1);
        PlayerPrefs.SetInt("5W6", 0);
        PlayerPrefs.SetInt("5W7", 0);
        PlayerPrefs.SetInt("5W8", 0);
        PlayerPrefs.SetInt("5W9", 0);
        PlayerPrefs.SetInt("5W10", 0);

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
    /// Records choice 6. The steps are duplicated per method, so edits to toggling or hiding must
    /// be repeated across all ten W methods here.
    /// </summary>
    public void W6()
    {
        //ON
        CarBody.GetComponent<Car5WBodyColor>().enabled = true;
        CarBody.GetComponent<Car5WBodyDummy>().enabled = false;

        PlayerPrefs.SetInt("5W1", 0);
        PlayerPrefs.SetInt("5W2", 0);
        PlayerPrefs.SetInt("5W3", 0);
        PlayerPrefs.SetInt("5W4", 0);
        PlayerPrefs.SetInt("5W5", 0);
        PlayerPrefs.SetInt("5W6", 1);
        PlayerPrefs.SetInt("5W7", 0);
        PlayerPrefs.SetInt("5W8", 0);
        PlayerPrefs.SetInt("5W9", 0);
        PlayerPrefs.SetInt("5W10", 0);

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
    /// Records choice 7 with 5W7=1. The 4W keys stay as they were.
    /// </summary>
    public void W7()
    {
        //ON
        CarBody.GetComponent<Car5WBodyColor>().enabled = true;
        CarBody.GetComponent<Car5WBodyDummy>().enabled = false;


        PlayerPrefs.SetInt("5W1", 0);
        PlayerPrefs.SetInt("5W2", 0);
        PlayerPrefs.SetInt("5W3", 0);
        PlayerPrefs.SetInt("5W4", 0);
        PlayerPrefs.SetInt("5W5", 0);
        PlayerPrefs.SetInt("5W6", 0);
        PlayerPrefs.SetInt("5W7", 1);
        PlayerPrefs.SetInt("5W8", 0);
        PlayerPrefs.SetInt("5W9", 0);
        PlayerPrefs.SetInt("5W10", 0);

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
    /// Records choice 8. The body always ends with color enabled and dummy disabled, independent of
    /// the index.
    /// </summary>
    public void W8()
    {
        //ON
        CarBody.GetComponent<Car5WBodyColor>().enabled = true;
        CarBody.GetComponent<Car5WBodyDummy>().enabled = false;

        PlayerPrefs.SetInt("5W1", 0);
        PlayerPrefs.SetInt("5W2", 0);
        PlayerPrefs.SetInt("5W3", 0);
        PlayerPrefs.SetInt("5W4", 0);
        PlayerPrefs.SetInt("5W5", 0);
        PlayerPrefs.SetInt("5W6", 0);
        PlayerPrefs.SetInt("5W7", 0);
        PlayerPrefs.SetInt("5W8", 1);
        PlayerPrefs.SetInt("5W9", 0);
        PlayerPrefs.SetInt("5W10", 0);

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
    /// Records choice 9. Reading the state means finding which 5W key holds 1, here 5W9.
    /// </summary>
    public void W9()
    {
        //ON
        CarBody.GetComponent<Car5WBodyColor>().enabled = true;
        CarBody.GetComponent<Car5WBodyDummy>().enabled = false;

        PlayerPrefs.SetInt("5W1", 0);
        PlayerPrefs.SetInt("5W2", 0);
        PlayerPrefs.SetInt("5W3", 0);
        PlayerPrefs.SetInt("5W4", 0);
        PlayerPrefs.SetInt("5W5", 0);
        PlayerPrefs.SetInt("5W6", 0);
        PlayerPrefs.SetInt("5W7", 0);
        PlayerPrefs.SetInt("5W8", 0);
        PlayerPrefs.SetInt("5W9", 1);
        PlayerPrefs.SetInt("5W10", 0);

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
    /// Records choice 10. 5W10 is a distinct key from 5W1 despite the shared leading characters.
    /// </summary>
    public void W10()
    {
        //ON
        CarBody.GetComponent<Car5WBodyColor>().enabled = true;
        CarBody.GetComponent<Car5WBodyDummy>().enabled = false;

        PlayerPrefs.SetInt("5W1", 0);
        PlayerPrefs.SetInt("5W2", 0);
        PlayerPrefs.SetInt("5W3", 0);
        PlayerPrefs.SetInt("5W4", 0);
        PlayerPrefs.SetInt("5W5", 0);
        PlayerPrefs.SetInt("5W6", 0);
        PlayerPrefs.SetInt("5W7", 0);
        PlayerPrefs.SetInt("5W8", 0);
        PlayerPrefs.SetInt("5W9", 0);
        // The last write sets the chosen key, while the zeros above it clear any previous
        // selection.
        PlayerPrefs.SetInt("5W10", 1);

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
