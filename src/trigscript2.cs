/*
 * On any trigger entry, fires "openup" on one animator and "walk" on another, then logs.
 */
using UnityEngine;

public class trigscript2 : MonoBehaviour
{

    public Animator Animatocaller2;
    public Animator Animatocallerwalk;

    public void OnTriggerEnter()
    {
        Animatocaller2.SetTrigger("openup");
        Animatocallerwalk.SetTrigger("walk");
        Debug.Log("triggered side door");
    }
}
