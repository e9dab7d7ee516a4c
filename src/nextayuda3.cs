using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Last screen of the general help, which leads on to the main menu.
/// </summary>
public class nextayuda3 : MonoBehaviour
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
    /// Forward goes to the menu, and back goes to the second help screen.
    /// </summary>
    public void irsiguiente()
    {
        SceneManager.LoadScene("1_2-MENU");
    }
    public void iranterior()
    {
        SceneManager.LoadScene("3-ayuda2");
    }

}
