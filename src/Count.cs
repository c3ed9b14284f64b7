/*
 * Turns a shared static counter into eight achievement flags: other code changes Count.count, and
 * each frame Update raises the flag whose threshold the count currently equals.
 */
using UnityEngine;

public class Count : MonoBehaviour {

    public static int count = 0;

    public static bool achievement1;
    public static bool achievement2;
    public static bool achievement3;
    public static bool achievement4;
    public static bool achievement5;
    public static bool achievement6;
    public static bool achievement7;
    public static bool achievement8;
	
	//Use this for initialization
	void Start () {
		
	}
	
	//Update is called once per frame
	void Update () {
		// The chain tests exact values, so a flag is set only while count equals its threshold; if
		// count skips a value between frames, that flag stays false, and no flag is ever cleared
		// here.
		if (count == 3)
        {
            achievement1 = true;
        }
		else if (count == 5)
        {
            achievement2 = true;
        }
		else if (count == 7)
        {
            achievement3 = true;
        }
		else if (count == 10)
        {
            achievement4 = true;
        }
		else if (count == 12)
        {
            achievement5 = true;
        }
		else if (count == 15)
        {
            achievement6 = true;
        }
		else if (count == 18)
        {
            achievement7 = true;
        }
		else if (count == 20)
        {
            achievement8 = true;
        }

	}
}
