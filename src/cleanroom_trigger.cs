/*
 * When the trigger fires, it sets CleanroomEntered on the scene's AAAscriptobject and then sends
 * the clean room analytics event.
 */
using UnityEngine;

public class cleanroom_trigger : MonoBehaviour
{

    public void OnTriggerEnter()
    {
      GameObject GAMEscript = GameObject.Find("AAAscriptobject");
      GAMEscript.GetComponent<GameLoginMonoBehaviour>().CleanroomEntered = true;
      GAMEscript.GetComponent<GameLoginMonoBehaviour>().Clean_entered();

        Debug.Log("Clean room triggered");
    }

}
