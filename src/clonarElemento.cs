/*
 * Each frame, every touch that began spawns a copy of projectile at this object's position and
 * rotation; clone holds only the latest copy.
 */
using UnityEngine;

public class clonarElemento : MonoBehaviour {

    public GameObject projectile;
    public GameObject clone;

    void Update()
    {
        for (int i = 0; i < Input.touchCount; i++)
        {
            if (Input.GetTouch(i).phase == TouchPhase.Began)
            {
                clone = Instantiate(projectile, transform.position, transform.rotation);
            }
        }
    }
}
