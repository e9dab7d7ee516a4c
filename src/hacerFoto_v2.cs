using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;


public class hacerFoto_v2 : MonoBehaviour {

	/// <summary>
	/// The capture shows the current scene, and the scene switch waits until the screenshot has
	/// had time to be written.
	/// </summary>
	public void Capturar(string pNombreNivel){
		Application.CaptureScreenshot("Screenshot.png");
		StartCoroutine(Esperar(pNombreNivel));
	}

	IEnumerator Esperar(string pNombreNivel){
		yield return new WaitForSecondsRealtime(0.5f);
		SceneManager.LoadScene(pNombreNivel);
	}
}
