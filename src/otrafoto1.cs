using UnityEngine;
using UnityEngine.SceneManagement;
public class otrafoto1 : MonoBehaviour{

    // Use this for initialization
    void Start () {

	}
	
	// Update is called once per frame
	void Update () {
	
	}

    /// <summary>
    /// "Yes" retakes a photo in the BEBE scene; "No" returns to the menu. Both names, including the
    /// space, must match Build Settings.
    /// </summary>
    public void Afirmativo()
    {
        SceneManager.LoadScene("5-tomar_foto BEBE");
    }
    public void Negativo()
    {
        SceneManager.LoadScene("1_2-MENU");
    }
}
