/*
 * Plays the bullet-out animation and sets the warmech conversation to status 6. It then shows the
 * dialogue, toggles the player controller and rebuilds the dialogue text.
 */
using UnityEngine;
using UnityStandardAssets.CrossPlatformInput;

public class animatebullet : MonoBehaviour
{

    public Animator Animator4Bullet;
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
    
    }

 


    public void doanimationbullet()
    { 
        
        Animator4Bullet.Play("bulletout");
        Debug.Log("trying to play animation");
        
        GameObject warmech = GameObject.Find("warmech");
        warmech.GetComponent<convowarmech>().convostatuswm = 6;

        GameObject theguicontroller  = GameObject.Find("GUIcontroller");
        theguicontroller.GetComponent<guitogg>().showdiag = true;
        Disabler activedisable = GameObject.Find("FPSController").GetComponent<Disabler>();
        activedisable.dodisable();
        Debug.Log("Fixen done");
        GameObject thetalkbox = GameObject.Find("Dialoueboxcanvas");
        // RequireReceiver makes Unity log an error if no component on the dialogue canvas has a
        // successmech method.
        thetalkbox.SendMessage("successmech", SendMessageOptions.RequireReceiver);
        
        // This builddialogue call goes to the textchanger on the FPSController object, not the one
        // on the dialogue canvas that the buttons use.
        GameObject dialoguebox2 = GameObject.Find("FPSController");
        dialoguebox2.GetComponent<textchanger>().builddialogue();

    }
}
