/*
 * MapPannel toggles the map panel and map camera together. When count is 0 it shows both and sets
 * count to 1, and when count is 1 it hides both and resets count to 0.
 */
using UnityEngine;

public class LocationPannel : MonoBehaviour {
   
    public GameObject MapPannel1;
    public GameObject MapCamera;

	private int count;
  public void MapPannel()
    {
        if (count == 0)
        {
            MapPannel1.SetActive(true);
            MapCamera.SetActive(true);
            count = count + 1;
        }
       else if (count == 1)
        {
            MapCamera.SetActive(false);
            MapPannel1.SetActive(false);
            count = 0;
        }
    }
	void Update () {
		
	}
}
