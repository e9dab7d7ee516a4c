using UnityEngine;

public class moveTouchll1 : MonoBehaviour{
    Touch touch;
    // Use this for initialization
    void Start(){

    }
    // Update is called once per frame
    void Update(){
        // With no touch, the object keeps its last position.
        if (Input.touchCount == 0)
            return;
        touch = Input.GetTouch(0);


        // Maps the first touch to world units: x from -7.5 to 8.5, y from -4.5 to 5.5. A touch at
        // mid-screen gives (0.5, 0.5).
        float x = -7.5f + 16 * touch.position.x / Screen.width; //en caso de tener la camara a escala normal
        float z = -4.5f + 10 * touch.position.y / Screen.height;
        transform.position = new Vector3(x, z, 0.0f); //en caso que tuviera la camara rotada 90 grados en el eje "X"
    }
}
