using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Asks whether to take another photo.
/// </summary>
public class otrafoto : MonoBehaviour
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
    /// Yes goes back to the pregnancy camera, and no goes to the main menu.
    /// </summary>
    public void Afirmativo()
    {
        SceneManager.LoadScene("5-tomar_foto");
    }

    public void Negativo()
    {
        SceneManager.LoadScene("1.2-MENU");
    }
}
