/*
 * Each frame, shows or hides this object's CanvasGroup from menutog.showmenu. Raycasts are blocked
 * only while the menu is shown, so a hidden menu takes no pointer events.
 */
using UnityEngine;
[System.Serializable]
public class menu_toggler : MonoBehaviour{
	public void Update() {
		CanvasGroup menucanvas = GetComponent<CanvasGroup>();
		GameObject theguicontroller = GameObject.Find("GUIcontroller");
		if (theguicontroller.GetComponent<menutog>().showmenu==false){
			menucanvas.alpha = 0.0f;
			menucanvas.blocksRaycasts = false;
		}else{
			menucanvas.alpha = 1.0f;
			menucanvas.blocksRaycasts = true;
		}
		
	}
}
