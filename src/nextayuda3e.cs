using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Last screen of the pregnancy help chain.
/// </summary>
public class nextayuda3e : MonoBehaviour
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
    /// Forward returns to the pregnancy camera scene.
    /// </summary>
    public void irsiguiente()
    {
        SceneManager.LoadScene("5-tomar_foto");
    }
    public void iranterior()
    {
        SceneManager.LoadScene("ayuda2e");
    }

}
