using UnityEngine;

public class bola1 : MonoBehaviour
{
    public GameObject bola01;
    private float x;
    private float y;
    private float z;
    private Vector3 pos;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Applies the position picked on the previous Space press; before any press it is the
        // origin.
        pos = new Vector3(x, y, z);
        transform.position = pos;
        if (Input.GetKey(KeyCode.Space))
        {
            // GetKey fires every frame while Space is held, spawning one copy per frame.
            Instantiate(bola01);
            x = Random.Range(500, 800);
            y = Random.Range(600, 1400);
            z = -2074;
        }
    }
}
