using UnityEngine;

public class eliminar1 : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
    }

    public void Borrar()
    {
        // Find sees only active objects; if none is named gusy1, go01 is null.
        GameObject go01 = GameObject.Find("gusy1");
        Destroy(go01);
    }
}
