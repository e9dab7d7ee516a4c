using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// First help screen of the baby chain.
/// </summary>
public class nextayuda1b : MonoBehaviour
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
    /// The chain runs baby camera, then ayuda_1b, ayuda2b, ayuda3b, then back to the baby camera.
    /// </summary>
    public void irsiguiente()
    {
        SceneManager.LoadScene("ayuda2b");
    }
    public void iranterior()
    {
        SceneManager.LoadScene("5-tomar_foto BEBE");
    }

}
