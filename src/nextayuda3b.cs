using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Last screen of the baby help chain.
/// </summary>
public class nextayuda3b : MonoBehaviour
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
    /// Forward returns to the baby camera scene.
    /// </summary>
    public void irsiguiente()
    {
        SceneManager.LoadScene("5-tomar_foto BEBE");
    }
    public void iranterior()
    {
        SceneManager.LoadScene("ayuda2b");
    }

}
