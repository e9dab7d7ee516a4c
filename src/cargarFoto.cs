/*
 * Shows a saved screenshot: a second after start, Screenshot.png from persistent storage is loaded
 * into a texture on the RawImage.
 */
using System.IO;
using UnityEngine;
using UnityEngine.UI;

public class cargarFoto : MonoBehaviour {

    public RawImage image;

    // Use this for initialization
    void Start () {
        Photo();
        // Invoke finds GetPhoto by name, so renaming that method breaks the call without a compile
        // error.
        Invoke("GetPhoto", 1f);
	}

    public void Photo()
    {

    }

    public void GetPhoto()
    {
        string path = Application.persistentDataPath + "/Screenshot.png";
        Debug.Log("Hola");
        var fileData = File.ReadAllBytes(path);
        var tex = new Texture2D(73, 73);
        tex.LoadImage(fileData);
        image.texture = tex;
    }

}
