/*
 * Static reverse flag, shared through the class rather than any instance.
 */
using UnityEngine;

public class StaticVariables : MonoBehaviour {

	public static bool isReverse;

}
