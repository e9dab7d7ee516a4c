using System.IO;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shows the last screenshot in a UI Image.
/// </summary>
public class recuperar : MonoBehaviour
{
    public Image imagen;

    // Start is called before the first frame update
    void Start()
    {
        // Same file name that tomarfoto and hacerFoto capture to.
        string path = Application.persistentDataPath + "/Screenshot.png";
        Debug.Log("Hola");
        // File.ReadAllBytes throws if no screenshot has been taken yet.
        byte[] bytes = File.ReadAllBytes(path);

        // LoadImage replaces the 73 by 73 size with the image's own dimensions.
        Texture2D texture = new Texture2D(73, 73); 
        texture.LoadImage(bytes);
        // The sprite covers the whole texture, with a centre pivot and 100 pixels per unit.
        imagen.sprite = Sprite.Create(texture, new Rect(0.0f, 0.0f, texture.width, texture.height), new Vector2(0.5f, 0.5f), 100.0f);
        // The colour is reset to white so the sprite is shown without a tint.
        imagen.color = Color.white;

    }

    // Update is called once per frame
    void Update()
    {

    }
}
