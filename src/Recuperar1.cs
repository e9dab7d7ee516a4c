using UnityEngine;
using System.IO;
using UnityEngine.UI;

public class Recuperar1 : MonoBehaviour
{
    public Image imagen;
    // Start is called before the first frame update
    void Start()
    {
        string imagePath = Application.persistentDataPath + "/Screenshot.png";
        Debug.Log("Hola");
        // ReadAllBytes throws if Screenshot.png does not exist yet.
        var bytes = File.ReadAllBytes(imagePath);
        // LoadImage resizes the texture to the PNG's own dimensions, replacing 73x73.
        var texture = new Texture2D(73, 73);
        texture.LoadImage(bytes);
        imagen.sprite =
            Sprite.Create(texture, new Rect(0, 0, texture.width, texture.height),
            new Vector2(.5f, .5f));
        // White tint shows the sprite's colours unchanged.
        imagen.color = Color.white;
    }

    // Update is called once per frame
    void Update()
    {

    }
}
