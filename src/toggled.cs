/*
 * Each frame, shows this object's CanvasGroup fully while guitogg.showdiag is true and hides it
 * otherwise. Only alpha changes, and raycast blocking is left as set.
 */
using UnityEngine;
[System.Serializable]
public class toggled : MonoBehaviour{
	
	public void Update() {
		CanvasGroup thiscg = GetComponent<CanvasGroup>();
		GameObject theguicontroller = GameObject.Find("GUIcontroller");
		if (theguicontroller.GetComponent<guitogg>().showdiag==false){
			thiscg.alpha = 0.0f;
		}else{
			thiscg.alpha = 1.0f;
		}
		
	}
}
