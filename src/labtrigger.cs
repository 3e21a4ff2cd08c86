/*
 * When the trigger fires, it flags the small robot lab as entered on AAAscriptobject, then sends
 * that analytics event.
 */
using UnityEngine;

public class labtrigger : MonoBehaviour
{

    public void OnTriggerEnter()
    {
      GameObject GAMEscript = GameObject.Find("AAAscriptobject");
      GAMEscript.GetComponent<GameLoginMonoBehaviour>().SmallrobotlabEntered = true;
      GAMEscript.GetComponent<GameLoginMonoBehaviour>().lab_entered();

        Debug.Log("LAB triggered");
    }

}
