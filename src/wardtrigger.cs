/*
 * On any trigger entry, finds AAAscriptobject and, only if it exists, sets its ward1Entered flag
 * before calling ward1entered().
 */
using UnityEngine;

public class wardtrigger : MonoBehaviour
{

    public void OnTriggerEnter()
    {
        GameObject scriptobject = GameObject.Find("AAAscriptobject");
        if (scriptobject != null){
        scriptobject.GetComponent<GameLoginMonoBehaviour>().ward1Entered = true;
        scriptobject.GetComponent<GameLoginMonoBehaviour>().ward1entered();}
        

        Debug.Log("ward triggered");
    }
}
