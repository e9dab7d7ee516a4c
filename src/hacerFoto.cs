using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Takes a screenshot, then, once it has had time to be written, loads the scene whose name the
/// caller passes in.
/// </summary>
public class hacerFoto : MonoBehaviour
{

	public void Capturar(string pNombreNivel)
	{
        // The file name has to match the one recuperar reads back from persistentDataPath.
        Application.CaptureScreenshot("Screenshot.png");
        StartCoroutine(Esperar(pNombreNivel));
    }

    IEnumerator Esperar(string pNombreNivel)
    {
        yield return new WaitForSecondsRealtime(0.5f);
        SceneManager.LoadScene(pNombreNivel);
    }
}
