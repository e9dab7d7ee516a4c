using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using System.IO;

/// <summary>
/// Startup router. It sends registered users straight to the menu.
/// </summary>
public class yaregistrado : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        string path = Application.persistentDataPath + "/registro.reg";
        Contador();
        // registro creates this marker after the server replies 1 or 0.
        if (File.Exists(path) == true)
        {
            SceneManager.LoadScene("1.2-MENU");
        }
        else
        {
            SceneManager.LoadScene("1-login");
        }
    }

    IEnumerator Contador()
    {
        yield return new WaitForSeconds(500.0f);
    }

    // Update is called once per frame
    void Update()
    {

    }
}
