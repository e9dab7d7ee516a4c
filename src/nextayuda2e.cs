using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Middle screen of the pregnancy help chain.
/// </summary>
public class nextayuda2e : MonoBehaviour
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
    /// Steps forward or back by one screen in the pregnancy chain.
    /// </summary>
    public void irsiguiente()
    {
        SceneManager.LoadScene("ayuda3e");
    }
    public void iranterior()
    {
        SceneManager.LoadScene("ayuda1e");
    }

}
