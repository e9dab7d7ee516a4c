/*
 * Button handlers that load either a scene named by the caller or the fixed login scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class nextayuda1 : MonoBehaviour
{
    public void IrSiguiente(string pNombreNivel)
    {
        SceneManager.LoadScene(pNombreNivel);
    }

    public void iranterior()
    {
        SceneManager.LoadScene("1-login");
    }
}
