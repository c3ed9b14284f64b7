/*
 * When Player enters, hides the current point of the root's PointCollection and shows the next,
 * using the static Index shared by all triggers. At the last point, it hides that point and clears
 * the arrow target.
 */
using UnityEngine;

public class PointCollission : MonoBehaviour {

    int index;

    void OnTriggerEnter(Collider col)
    {
        if (col.gameObject.tag == "Player")
        {
            index = PointCollection.Index;

            // With 3 points and Index 1, point 1 hides, point 2 shows and Index becomes 2; the
            // next entry takes the else branch.
            if (index < transform.root.GetComponent<PointCollection>().Points.Length - 1)
            {
                transform.root.GetComponent<PointCollection>().Points[index].SetActive(false);
                transform.root.GetComponent<PointCollection>().Points[++index].SetActive(true);
                PointCollection.ArrowRotationGameObject = transform.root.GetComponent<PointCollection>().Points[index];
                PointCollection.Index = index;

            }
            else
            {                
                transform.root.GetComponent<PointCollection>().Points[index].transform.rotation = Quaternion.identity;
                transform.root.GetComponent<PointCollection>().Points[index].SetActive(false);
                PointCollection.ArrowRotationGameObject = null;
                

            }


        }
    }

    

}
