using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Middle screen of the baby help chain.
/// </summary>
public class nextayuda2b : MonoBehaviour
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
    /// Steps forward or back by one screen in the baby chain.
    /// </summary>
    public void irsiguiente()
    {
        SceneManager.LoadScene("ayuda3b");
    }
    public void iranterior()
    {
        SceneManager.LoadScene("ayuda_1b");
    }

}
