using UnityEngine;
using UnityEngine.SceneManagement;


public class tomarfoto1 : MonoBehaviour{

    public GameObject boton1;
    public GameObject boton2;

    // Use this for initialization
    void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
    public void Capturar()
    {
        // The buttons are hidden before the capture so they do not appear in the image.
        boton1.SetActive(false);
        boton2.SetActive(false);
        Application.CaptureScreenshot("Screenshot.png");
        SceneManager.LoadScene("6-Galeria BEBE");
    }
}
