/*
 * Once started, waits one second and then shows Screenshot.png from persistent storage on the
 * assigned RawImage.
 */
using System.IO;
using UnityEngine;
using UnityEngine.UI;

public class cargarFoto1 : MonoBehaviour
{
    public RawImage image;
    // Start is called before the first frame update
    void Start()
    {
        Photo();
        // Invoke looks the method up by name, so renaming GetPhoto breaks this call.
        Invoke("GetPhoto", 1);
    }

    public void Photo()
    {
        
    }

    public void GetPhoto()
    {
        string imagePath = Application.persistentDataPath + "/Screenshot.png";
        Debug.Log("Hola");
        var bytes = File.ReadAllBytes(imagePath);
        var texture = new Texture2D(73,73);
        texture.LoadImage(bytes);
        image.texture = texture;
    }
}
