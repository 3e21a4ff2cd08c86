/*
 * Each frame, sets the child Image's sizeDelta to (hp, 15), so the bar's width follows hp.
 */
using UnityEngine;
using UnityEngine.UI;
[System.Serializable]
public class healthbar : MonoBehaviour{
	public float hp=50;
	public float maxhp=100;
	public Image myimage;

	public void Update(){
		myimage.rectTransform.sizeDelta =new Vector2(hp,15);

	}
	/// <summary>
	/// GetComponentInChildren also searches this object itself, and it returns the first Image it
	/// finds.
	/// </summary>
	void Awake () { 
		myimage = gameObject.GetComponentInChildren<Image>();
	}
}
