using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Takes a screenshot, then loads the scene whose name the caller passes in.
/// </summary>
public class hacerFoto : MonoBehaviour
{

	public void Capturar(string pNombreNivel)
	{
        // The file name has to match the one recuperar reads back from persistentDataPath.
        Application.CaptureScreenshot("Screenshot.png");
        SceneManager.LoadScene(pNombreNivel);
    }
}
