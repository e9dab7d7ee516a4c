using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// First help screen of the pregnancy chain.
/// </summary>
public class nextayuda1e : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
    }

    /// <summary>
    /// The chain runs pregnancy camera, then ayuda1e, ayuda2e, ayuda3e, then back to the camera.
    /// </summary>
    public void irsiguiente()
    {
        SceneManager.LoadScene("ayuda2e");
    }
    public void iranterior()
    {
        SceneManager.LoadScene("5-tomar_foto");
    }

}
