using UnityEngine;

/// <summary>
/// Moves this object to follow the first touch on screen.
/// </summary>
public class moveTouchll : MonoBehaviour
{
    Touch touch;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Without this check, GetTouch(0) would throw when the screen is not touched.
        if (Input.touchCount == 0)
        {
            return;
        }
        touch = Input.GetTouch(0);
        // Screen pixels are mapped to a 16 by 10 world area. Left edge gives -7.5, centre 0.5,
        // right edge 8.5. For y, bottom gives -4.5 and top 5.5.
        float xt = -7.5f + 16 * touch.position.x / Screen.width;
        float yt = -4.5f + 10 * touch.position.y / Screen.height;
        transform.position = new Vector3(xt, yt, 0.0f);
    }
}
