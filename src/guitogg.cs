/*
 * Holds the dialogue-visible flag that detector and toggled read each frame.
 */
using UnityEngine;
[System.Serializable]
public class guitogg : MonoBehaviour{
	public bool showdiag=false;
	public  void Update(){
	}

	public void dotogg(){
		showdiag = !showdiag;
	}
}
