using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Button handler on the login screen.
/// </summary>
public class politicalopd : MonoBehaviour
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
    /// Opens the privacy policy screen.
    /// </summary>
    public void heleido()
    {
        SceneManager.LoadScene("1.3-Politica");
    }
}
