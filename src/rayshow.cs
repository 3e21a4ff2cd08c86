/*
 * Each frame, draws a green 10-unit debug ray along this object's forward axis for the Scene view.
 */
using UnityEngine;
[System.Serializable]
public class rayshow : MonoBehaviour{
	public void Update ()
	{
		Vector3 fwd = transform.TransformDirection(Vector3.forward) * 10;
		Debug.DrawRay(transform.position, fwd, Color.green);
	}
}
