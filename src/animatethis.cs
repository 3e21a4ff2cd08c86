/*
 * A coroutine that plays the unscrew animation and waits one second, then shows the dialogue,
 * toggles the player controller and sends successman to the dialogue canvas.
 */
using UnityEngine;
using System.Collections;
using UnityStandardAssets.CrossPlatformInput;

public class animatethis : MonoBehaviour
{

    public Animator Animator1;
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
    
    }

    public IEnumerator doanimation()
    { 
        
        Animator1.Play("unscrew4");
        Debug.Log("trying to play animation");
        // Nothing in doanimation runs unless it is started with StartCoroutine, and the steps
        // below run one second of scaled time after the animation starts.
        yield return new WaitForSeconds(1);
        GameObject theguicontroller = GameObject.Find("GUIcontroller");
        theguicontroller.GetComponent<guitogg>().showdiag = true;
        Disabler activedisable = GameObject.Find("FPSController").GetComponent<Disabler>();
        activedisable.dodisable();
        Debug.Log("Fixen done");
        GameObject thetalkbox = GameObject.Find("Dialoueboxcanvas");
        thetalkbox.SendMessage("successman", SendMessageOptions.RequireReceiver);

    }

  
}
