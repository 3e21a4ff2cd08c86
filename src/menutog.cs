/*
 * Holds the menu-visible flag that escapescript flips and menu_toggler reads every frame.
 */
using UnityEngine;
[System.Serializable]
public class menutog : MonoBehaviour{
	public bool showmenu=false;
	public void start () {
			}
			
	public void do_menu_togg(){
		showmenu = !showmenu;	
		
		Debug.Log ("showmenu toGGLED");
	}
}
