/*
 * Each frame, every touch that just began spawns a copy of projectile at this object's position
 * and rotation, and clone keeps only the latest copy.
 */
using UnityEngine;

public class clonarElemento1 : MonoBehaviour
{
    public GameObject projectile;
    public GameObject clone;

    // Update is called once per frame
    void Update()
    {
        for (int i = 0; i < Input.touchCount; i++)
        {
            if (Input.GetTouch(i).phase == TouchPhase.Began)
            {
                clone = Instantiate(projectile, transform.position,
                    transform.rotation);
            }
        }
    }
}
