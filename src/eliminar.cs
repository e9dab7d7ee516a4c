/*
 * Borrar destroys one scene object, found by the name gusy1.
 */
using UnityEngine;


public class eliminar : MonoBehaviour {

	// Use this for initialization
	void Start () {
        
    }

    public void Borrar(){
        GameObject obj = GameObject.Find("gusy1");
        Destroy(obj);
    }
}
