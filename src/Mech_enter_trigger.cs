/*
 * When the trigger fires, it marks the mech zone as entered on the scene's AAAscriptobject and
 * then sends that analytics event.
 */
using UnityEngine;

public class Mech_enter_trigger : MonoBehaviour
{

    public void OnTriggerEnter()
    {
      GameObject GAMEscript = GameObject.Find("AAAscriptobject");
      GAMEscript.GetComponent<GameLoginMonoBehaviour>().MechzoneEntered = true;
      GAMEscript.GetComponent<GameLoginMonoBehaviour>().mechroomentered();

        Debug.Log("MEch Zone ENTERED triggered");
    }

}
