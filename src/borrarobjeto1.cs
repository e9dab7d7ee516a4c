using UnityEngine;


/// <summary>
/// Start and Update are both empty, so attaching this changes nothing.
/// </summary>
public class borrarobjeto1 : MonoBehaviour
{

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

}
