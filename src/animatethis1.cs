/*
 * A coroutine that sets the gobed trigger on this object's Animator and waits one second, then
 * hides the dialogue and toggles the player controller.
 */
using UnityEngine;
using System.Collections;
using UnityStandardAssets.CrossPlatformInput;

public class animatethis1 : MonoBehaviour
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
        // It uses the Animator fetched from this object rather than the Animator1 field.
        Animator animator = GetComponent<Animator>();
        animator.SetTrigger("gobed");
        Debug.Log("trying to play animation");
        yield return new WaitForSeconds(1);
        GameObject theguicontroller = GameObject.Find("GUIcontroller");
        theguicontroller.GetComponent<guitogg>().showdiag = false;
        Disabler activedisable = GameObject.Find("FPSController").GetComponent<Disabler>();
        activedisable.dodisable();

    }

  
}
