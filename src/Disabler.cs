/*
 * Start caches the first-person controller on this object, and each dodisable call inverts its
 * enabled flag, so a second call undoes the first.
 */
using UnityEngine;

public class Disabler: MonoBehaviour
{

    private UnityStandardAssets.Characters.FirstPerson.FirstPersonController  fpscontroller;
    public bool disabled = false;

    void Start()
    {
       fpscontroller = GetComponent<UnityStandardAssets.Characters.FirstPerson.FirstPersonController>();
        
    }

    void Update()
    {
    }

    public void dodisable()
    {
        fpscontroller.enabled = !fpscontroller.enabled;

  
    }

}
