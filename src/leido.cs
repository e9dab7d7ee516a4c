using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Button handler on the privacy policy screen.
/// </summary>
public class leido : MonoBehaviour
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
    /// Returns to the login screen after the policy has been read.
    /// </summary>
    public void yaheleido()
    {
        SceneManager.LoadScene("1-login");
    }
}
