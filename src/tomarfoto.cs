/*
 * Hides two buttons so they do not appear in the frame, requests a screenshot, then waits half a
 * second of real time before loading the gallery scene.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class tomarfoto : MonoBehaviour
{

    public GameObject boton1;
    public GameObject boton2;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    IEnumerator Esperar()
    {
        Debug.Log("Entrar");
        // A real-time wait still runs when the time scale is zero.
        yield return new WaitForSecondsRealtime(0.5f);
        Debug.Log("salgo de esperar");
        SceneManager.LoadScene("6-Galeria");
    }

    public void Capturar()
    {
        boton1.SetActive(false);
        boton2.SetActive(false);
        Debug.Log("uno");
        Application.CaptureScreenshot("Screenshot.png");
        StartCoroutine(Esperar());
        Debug.Log("dos");
    }
}
