/*
 * Registers an email address: if its format passes and the privacy toggle is on, the address goes
 * to a remote registration script whose reply is read as a number. A reply of 1 creates an empty
 * registro.reg marker in persistent storage, which yaregistrado1 checks at start, and then loads
 * 2-ayuda1; a reply of 0 reports that the user exists. Each refusal is shown in mensaje.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using UnityEngine.SceneManagement;
using System.IO;
using System.Text.RegularExpressions;


public class registro1 : MonoBehaviour {

    public InputField txtEmail;
    public Text mensaje;
    public Toggle marcado;

    public void inciarSesion()
    {
        StartCoroutine(Loguear());
    }

    public static bool ComprobarEmail(string emailcomprobar)
    {
        string patronEmail = @"^([\w\.\-]+)@([\w\-]+)((\.(\w){2,3})+)$";
        Regex evaluar = new Regex(patronEmail);
        Match comparar = evaluar.Match(emailcomprobar);
        if (comparar.Success)
        { return true; }
        else
        { return false; }
    }

    IEnumerator Loguear()
    {
        if (!ComprobarEmail(txtEmail.text))
        {
            Debug.Log("Introduzca una dirección de correo válida");
            mensaje.text = "Introduzca una dirección de correo válida";
        }
        else
        {
            if (marcado.isOn == true)
            {
                WWW coneccion = new WWW("http://registration.example/app/registrar.php?email=" + txtEmail.text);
                yield return coneccion;
                Debug.Log("hola " + coneccion.text);
                // int.Parse throws on a reply that is not an integer; integers other than 1 or 0
                // match neither branch and leave the message unchanged.
                if (int.Parse(coneccion.text) == 1)
                {
                    Debug.Log("el usuario se ha dado de alta");
                    // Llamaremos al fichero registro
                    string path = Application.persistentDataPath + "/registro.reg";
                    // Aqui creamos el archivo si no existe ya
                    FileStream fileStream = File.Create(path);
                    fileStream.Close();
                    SceneManager.LoadScene("2-ayuda1");
                }

                else if (int.Parse(coneccion.text) == 0)
                {
                    Debug.Log("dentro");
                    mensaje.text = "Ese usuario ya existe";
                }
            }

            else
            {
                
                Debug.Log("no has marcado los derechos");
                mensaje.text = "Debes marcar la política de privacidad";
            }

        }
}
}
