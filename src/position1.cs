using UnityEngine;
public class position1 : MonoBehaviour {

    private Vector3 temmPos;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        temmPos = transform.position;
        Debug.Log(temmPos.x);
        // Runs four times per frame, so x grows by 20 each frame. Only the final value is visible.
        for (int i = 0; i <= 3; i++)
        {
            temmPos.x += 5;
            transform.position = temmPos;
        }
    }
}
