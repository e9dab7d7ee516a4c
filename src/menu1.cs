/*
 * Provides menu actions that open a fixed web address, log and open the app's persistent data
 * folder, or load the 5-tomar_foto scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class menu1 : MonoBehaviour
{


    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
    public void web()
    {
        Application.OpenURL("http://brand.example");
    }
    public void verfoto()
    {
        Debug.Log(Application.persistentDataPath);
        Application.OpenURL(Application.persistentDataPath);
    }
    public void embarazada()
    {
        SceneManager.LoadScene("5-tomar_foto");

    }

}
