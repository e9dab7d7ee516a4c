/*
 * Works like clonarElemento: each newly begun touch spawns a projectile copy at this object's
 * pose, and clone keeps the newest.
 */
using UnityEngine;

public class dragdrop : MonoBehaviour {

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
