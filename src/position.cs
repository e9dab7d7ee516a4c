using UnityEngine;

/// <summary>
/// Each frame, shifts this object right by 5 units four times, 20 units in all.
/// </summary>
public class position : MonoBehaviour
{
    Vector3 temmPos;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // The position is copied out because transform.position returns a copy of the value.
        temmPos = transform.position;
        Debug.Log(temmPos.x);
        for (int x = 0; x <= 3; x++)
        {
            temmPos.x = temmPos.x + 5;
            transform.position = temmPos;
        }
    }

}
