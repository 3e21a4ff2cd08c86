/*
 * Each frame, scrolling the mouse wheel up or down changes the selected tool on the Basicgui
 * inventory.
 */
using UnityEngine;

public class mousewheel : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        GameObject basicgui = GameObject.Find("Basicgui");
        float delta = Input.GetAxis("Mouse ScrollWheel");
      
        // A positive delta means scroll up, and zero does nothing, so a still wheel changes no
        // tool.
        if (delta > 0)
        {
            Debug.Log("scroll up");
            basicgui.GetComponent<inventoryscript>().changetoolup();
        }
        else if (delta < 0)
        {
            Debug.Log("scroll down");
            basicgui.GetComponent<inventoryscript>().changetooldown();
        }

        if (Input.GetMouseButton(2))
            Debug.Log("Pressed middle click.");
    }
}
