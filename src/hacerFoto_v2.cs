using UnityEngine;
using UnityEngine.SceneManagement;


public class hacerFoto_v2 : MonoBehaviour {

	/// <summary>
	/// The screenshot is written at the end of this frame and the scene switch happens after it, so
	/// the capture shows the current scene.
	/// </summary>
	public void Capturar(string pNombreNivel){
		Application.CaptureScreenshot("Screenshot.png");
		SceneManager.LoadScene(pNombreNivel);
	}
}
