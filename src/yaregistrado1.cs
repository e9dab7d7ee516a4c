using UnityEngine;
using UnityEngine.SceneManagement;
using System.Collections;
using System.IO;


public class yaregistrado1 : MonoBehaviour {

    // Use this for initialization
    void Start () {
       // Archivo
       string path = Application.persistentDataPath + "/registro.reg";
        // Comprobamos si existe
        if (File.Exists(path))
        {
            // The marker file written after a successful registration decides the first scene.
            // Deleting it sends the user back to registration.
            SceneManager.LoadScene("5-tomar_foto");
        }
        else
        {
            SceneManager.LoadScene("1-login");
        }
	}

    IEnumerator Contador (){
        yield return new WaitForSeconds(500f);
    }
	
	// Update is called once per frame
	void Update () {
	
	}
}
