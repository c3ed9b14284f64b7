/*
 * Activates one of Levels[0] to Levels[8] at random, because the int overload of Random.Range
 * never returns 9.
 */
using UnityEngine;

public class LevelSelectionRandomly : MonoBehaviour {
    private int index;
   public GameObject [] Levels;
    void Start () {
       index = Random.Range(0, 9);
       Levels[index].SetActive(true);
    }
}
