/*
 * For each touch whose phase is Began this frame, instantiates projectile at this transform's pose
 * and stores the newest copy in clone.
 */
using UnityEngine;

public class dragdrop1 : MonoBehaviour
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
