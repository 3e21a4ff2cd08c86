using UnityEngine;

public class doublescript : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
    
    }

    /// <summary>
    /// Unity does not call Main, so only Start and Update are engine callbacks here.
    /// </summary>
    void Main()
    {
    }
}
