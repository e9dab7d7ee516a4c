/*
 * Registers an email typed into a UI field. A coroutine first checks the email's form and a
 * privacy toggle; if either check fails, it writes a message to the on-screen text. Otherwise it
 * sends the email to a registration endpoint as a query parameter and waits for the reply. If the
 * reply is 1 or 0, it creates an empty marker file in persistent storage and loads the first help
 * scene. yaregistrado later checks for that file at startup to skip the login scene.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System.IO;
using System.Text.RegularExpressions;

public class registro : MonoBehaviour
{
    public InputField txtEmail;
    public Text mensaje;
    public Toggle marcado;

    public void inciarSesion()
    {
        StartCoroutine(Loguear());
    }

    public static bool ComprobarEmail(string emailcomprobar)
    {
        string RegularExpressionPattern = @"^([\w\.\-]+)@([\w\-]+)((\.(\w){2,3})+)$";
        Regex rgx = new Regex(RegularExpressionPattern);
        //Devuelve True or False
        Match mat = rgx.Match(emailcomprobar);
        //Successgul match
        if (mat.Success)
        {
            return true;
        }
        else
        {
            return false;
        }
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
            if (marcado.isOn)
            {
                WWW coneccion = new WWW("http://registro.example/datos/magicpic/registrar.php?email=" + txtEmail.text);
                // Yielding the request suspends the coroutine until the download finishes, so the
                // response text is complete when it is read below.
                yield return coneccion;
                Debug.Log("hola " + coneccion.text);
                if (int.Parse(coneccion.text) == 1)
                {
                    Debug.Log("el usuario se ha dado de alta");
                    // File.Create returns an open stream, and Close releases it so the empty
                    // marker file is not left locked.
                    var dummy = File.Create(Application.persistentDataPath + "/registro.reg");
                    dummy.Close();
                    SceneManager.LoadScene("2-ayuda1");
                }
                else if (int.Parse(coneccion.text) == 0)
                {
                    Debug.Log("dentro");
                    var dummy = File.Create(Application.persistentDataPath + "/registro.reg");
                    dummy.Close();
                    SceneManager.LoadScene("2-ayuda1");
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
