/*
 * Loads the scene whose name the caller passes, with no other logic.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class nextayuda2 : MonoBehaviour {

	public void IrSiguiente(string pNombreNivel){
		SceneManager.LoadScene(pNombreNivel);
	}
}
