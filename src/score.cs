/*
 * Shows the Robots Fixed count in a UI Text. Start sets it for the first frame, and Update
 * rebuilds the string every frame, so changes to norobotfixed show up on the next frame.
 */
using UnityEngine;
using UnityEngine.UI;
[System.Serializable]
public class score : MonoBehaviour{
	public int norobotfixed;
	public string basicscoretext="Robots Fixed: ";
	public Text thescoretext;
	public void Start(){
		thescoretext.text = basicscoretext+norobotfixed;
	}
	public void Update(){

		thescoretext.text = basicscoretext+norobotfixed;

	}
}
