/*
 * Toggles the menu flag on GUIcontroller's menutog and calls Disabler.dodisable on FPSController.
 * This happens when Escape is pressed or when menu_escape_now is called.
 */
using UnityEngine;
[System.Serializable]
public class escapescript : MonoBehaviour{

	public  void Update(){
		if (Input.GetKeyDown (KeyCode.Escape)) {
			GameObject theguicontroller = GameObject.Find("GUIcontroller");
						
			Debug.Log ("ESC key PRESSED_________________");
			theguicontroller.GetComponent<menutog>().do_menu_togg();
						
									
			Disabler disable = GameObject.Find ("FPSController").GetComponent<Disabler>();
			disable.dodisable();
					
					
		}
		
	}
	/// <summary>
	/// Does the same two steps as the Escape branch, without the key check.
	/// </summary>
	public void menu_escape_now(){
		GameObject theguicontroller = GameObject.Find("GUIcontroller");
		theguicontroller.GetComponent<menutog>().do_menu_togg();
		Disabler disable = GameObject.Find ("FPSController").GetComponent<Disabler>();
		disable.dodisable();

	}
	
	
}
