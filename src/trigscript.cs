/*
 * Fires the "Go" trigger on one animator whenever any collider enters this object's trigger.
 */
using UnityEngine;

public class trigscript : MonoBehaviour
{
    public Animator Animatocaller;
    public Animator Animatocallerwheels;


    public void OnTriggerEnter()
    {
        Animatocaller.SetTrigger("Go");

        Debug.Log("triggered");
    }
}
