/*
 * Hides two buttons, captures Screenshot.png, and loads 6-Galeria BEBE half a real-time second
 * later.
 */
using System.Collections;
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
    IEnumerator Esperar()
    {
        yield return new WaitForSecondsRealtime(0.5f);
        SceneManager.LoadScene("6-Galeria BEBE");
    }

    public void Capturar()
    {
        // The buttons are hidden before the capture, which Unity takes at frame end, so they stay
        // out of the image.
        boton1.SetActive(false);
        boton2.SetActive(false);
        Application.CaptureScreenshot("Screenshot.png");
        StartCoroutine(Esperar());
    }
}
