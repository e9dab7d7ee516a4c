using UnityEngine;
using UnityEngine.SceneManagement;
using System;


public class confirmarFoto : MonoBehaviour{

    public GameObject boton1;
    public GameObject botonatras;
    public GameObject botoneliminartodo;
    public GameObject galeria;

    // Use this for initialization
    void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
    public void atras()
    {
        SceneManager.LoadScene("5-tomar_foto");
    }

    public void guardar()
    {
        // Hides the four UI objects so that a capture taken this frame leaves them out.
        boton1.SetActive(false);
        botonatras.SetActive(false);
        botoneliminartodo.SetActive(false);
        galeria.SetActive(false);
    }
    public void ira()
    {
        SceneManager.LoadScene("7-otra_foto");
    }
    public void guardar1()
    {
        // Local time to the second. Two saves within the same second get the same name, and the
        // second overwrites the first.
        string fileName = "Fotografia" + DateTime.Now.ToString("yyyy-MM-dd_HH-mm-ss") + ".png";
        Debug.Log("estoy en guardar");
        boton1.SetActive(false);
        botonatras.SetActive(false);
        botoneliminartodo.SetActive(false);
        galeria.SetActive(false);
        if (Application.platform == RuntimePlatform.Android)
        {
            // Guardar en la galeria del movil
        
            string dcimPath = "/../../../../DCIM/"; // this might be "/DCIM/" alone or "/DCIM/Camera/" on some devices

            // Built from the same relative path passed to the capture below. The scan intent turns
            // it, under persistentDataPath, into a file URI.
            string mediaPath = dcimPath + fileName;

            Application.CaptureScreenshot(mediaPath);
            SceneManager.LoadScene("7-otra_foto");

            AndroidJavaClass jPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
            AndroidJavaObject jActivity = jPlayer.GetStatic<AndroidJavaObject>("currentActivity");
            AndroidJavaClass jUri = new AndroidJavaClass("android.net.Uri");

            // Broadcasts MEDIA_SCANNER_SCAN_FILE with the file URI so the system is told about the
            // new file. On failure, AndroidJavaObject calls throw an AndroidJavaException.
            AndroidJavaObject jScanIntent = new AndroidJavaObject("android.content.Intent", "android.intent.action.MEDIA_SCANNER_SCAN_FILE", jUri.CallStatic<AndroidJavaObject>("parse", "file://" + System.IO.Path.GetFullPath(Application.persistentDataPath + mediaPath)));

            jActivity.Call("sendBroadcast", jScanIntent);
            SceneManager.LoadScene("7-otra_foto");
        }
        else
        {
            Debug.Log("Fuera de Android...: " + Application.persistentDataPath);
            // Off Android, the relative file name is written without the DCIM prefix.
            Application.CaptureScreenshot(fileName);
            Debug.Log("Fuera de Android 2...existe: " + Application.persistentDataPath);
            SceneManager.LoadScene("7-otra_foto");
        }
        SceneManager.LoadScene("7-otra_foto");
    }
}
