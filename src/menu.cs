using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Main menu buttons.
/// </summary>
public class menu : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
    }

    public void web()
    {
        Application.OpenURL("http://tienda.example/es");
    }


    /// <summary>
    /// Opens the app's persistent data folder, where the screenshot is kept.
    /// </summary>
    public void verfoto()
    {
        Debug.Log(Application.persistentDataPath);
        Application.OpenURL(Application.persistentDataPath);
    }


    /// <summary>
    /// The pregnancy and baby modes each have their own camera scene, and these names must match
    /// those scenes exactly.
    /// </summary>
    public void embarazada()
    {
        SceneManager.LoadScene("5-tomar_foto");
    }

    public void bebe()
    {
        SceneManager.LoadScene("5-tomar_foto BEBE");
    }
}
