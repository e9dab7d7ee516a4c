using UnityEngine;

public class bola : MonoBehaviour {

    public GameObject bola01;
    float x, y, z;
     Vector3 pos;
    // Use this for initialization
    void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        // x, y and z start at 0, so the object sits at the origin until Space is first pressed.
        pos = new Vector3(x, y, z);
        transform.position = pos;
        // Holding Space spawns one clone every frame. The new random position applies from the
        // next frame.
        if (Input.GetKey(KeyCode.Space))
        {

            //para que el objeto aparezca en una posicion especifica, declaro x, y, z y las asigno a pos y luego cambio x, y, z a la posicion en la q quiero que aparezca la bola
            Instantiate(bola01);
            // Integer Range excludes the maximum, so x is 500–799 and y is 600–1399.
            x = Random.Range(500, 800);
            y = Random.Range(600, 1400);
            z = -2074;

        }
    }
}
