/*
 * Provides public actions: atras and ira load other scenes, guardar hides four assigned controls,
 * and guardar1 hides the same controls, captures the screen to a timestamped PNG and loads the
 * next scene. On Android it also broadcasts a media-scan intent for the saved file.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class confirmarFoto1 : MonoBehaviour
{
    public GameObject boton1;
    public GameObject botonatras;
    public GameObject botoneliminartodo;
    public GameObject galeria;
    // Start is called before the first frame update
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
       
    }

    public void atras()
    {
        SceneManager.LoadScene("5-tomar_foto BEBE");
    }

    public void guardar()
    {
        boton1.SetActive(false);
        botonatras.SetActive(false);
        botoneliminartodo.SetActive(false);
        galeria.SetActive(false);
    }

    public void ira()
    {
        SceneManager.LoadScene("7-otra_foto bebe");
    }

    public void guardar1()
    {
        // The yyyy-MM-dd_HH-mm-ss stamp is only precise to the second, so two saves within one
        // second produce the same file name.
        string fileName = "Fotografia" + System.DateTime.Now.ToString("yyyy-MM-dd_HH-mm-ss") + ".png";
        Debug.Log("estoy en guardar");
        // Controls are hidden first so they stay out of the capture.
        boton1.SetActive(false);
        botonatras.SetActive(false);
        botoneliminartodo.SetActive(false);
        galeria.SetActive(false);
        if (Application.platform == RuntimePlatform.Android)
        {
            // On Android, CaptureScreenshot treats a relative path as lying under
            // persistentDataPath, so these ../ segments climb from there toward a DCIM folder.
            string dcimPath = "/../../../../DCIM/";
            string storePath = dcimPath + fileName;
            // The capture is taken at the end of this frame, once the hidden controls no longer
            // render, while LoadScene only switches scenes on the next frame.
            Application.CaptureScreenshot(storePath);

            SceneManager.LoadScene("7-otra_foto bebe");
            // UnityPlayer's currentActivity supplies the Android context that sends the scan
            // broadcast below.
            AndroidJavaClass jPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
            AndroidJavaObject jActivity =
            jPlayer.GetStatic<AndroidJavaObject>("currentActivity");
            AndroidJavaClass jUri =
            new AndroidJavaClass("android.net.Uri");
            // The MEDIA_SCANNER_SCAN_FILE broadcast with the file's URI asks Android to scan it so
            // the gallery lists the photo.
            AndroidJavaObject jScanIntent =
            new AndroidJavaObject("android.content.Intent",
            "android.intent.action.MEDIA_SCANNER_SCAN_FILE",
            jUri.CallStatic<AndroidJavaObject>("parse", "file://" + System.IO.Path.GetFullPath(Application.persistentDataPath + storePath)));
            jActivity.Call("sendBroadcast", jScanIntent);

            SceneManager.LoadScene("7-otra_foto bebe");
        }
        else
        {

            Debug.Log("Fuera de Android...: " + Application.persistentDataPath);
            Application.CaptureScreenshot(fileName);
            Debug.Log("Fuera de Android 2...existe: " + Application.persistentDataPath);
            SceneManager.LoadScene("7-otra_foto bebe");
        }


        SceneManager.LoadScene("7-otra_foto bebe");

    }
}
