/*
 * Ends the application when quitnow is called. Application.Quit has no effect in the Editor.
 */
using UnityEngine;
[System.Serializable]
public class quitscript : MonoBehaviour {


public void quitnow() {
	Debug.Log ("QUiting NOWwwwwwwwwwwwwwww");
			Application.Quit ();
			}

}
