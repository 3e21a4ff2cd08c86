/*
 * Saves the FPSController position and Euler angles to six PlayerPrefs float keys when 1 is
 * pressed. It restores them at Start and when 2 is pressed, once a save exists. The x, y and z
 * fields keep the last saved or loaded coordinates.
 */
using UnityEngine;
[System.Serializable]
public class saver : MonoBehaviour{
	
	/// <summary>
	/// This must be assigned in the Inspector, or every save and load throws
	/// NullReferenceException.
	/// </summary>
	public Transform FPSController;

	public float x;
	public float y;
	public float z;
	
	public  void Update (){
		if(Input.GetKeyDown("1")) // PRESS KEY "1" to save position
		{
			savePos();
		}
		if(Input.GetKeyDown("2")) // PRESS KEY "2" to load position
		{
			loadPos();
		}
	}

	public void Start() // ON THE START OF THE GAME LOAD THE OBJECT'S POSITION, IF WE HAVE SAVED IT IN PAST
	{
		// Repeats loadPos step for step, so a change to one must also be made in the other. Only
		// the three position keys are checked. The rotation keys are assumed to exist because
		// savePos writes all six together, and GetFloat returns 0 for a missing key.
		if(PlayerPrefs.HasKey("x") && PlayerPrefs.HasKey("y") && PlayerPrefs.HasKey("z"))
		{
			x = PlayerPrefs.GetFloat("x");
			y = PlayerPrefs.GetFloat("y");
			z = PlayerPrefs.GetFloat("z");
			
			// Each axis is written on its own, reading the transform back in between, so every
			// write changes only that axis.
			Vector3 newposition = FPSController.position;
			newposition.x = x;
			FPSController.position = newposition;
			
			newposition = FPSController.position;
			newposition.y = y;
			FPSController.position = newposition;
			
			newposition = FPSController.position;
			newposition.z = z;
			FPSController.position = newposition;

			Vector3 newangles = FPSController.eulerAngles;
			newangles.x = PlayerPrefs.GetFloat("objectRotationX");
			FPSController.eulerAngles = newangles;
			newangles = FPSController.eulerAngles;
			newangles.y = PlayerPrefs.GetFloat("objectRotationY");
			FPSController.eulerAngles = newangles;
			newangles = FPSController.eulerAngles;
			newangles.z = PlayerPrefs.GetFloat("objectRotationZ");
			FPSController.eulerAngles = newangles;

		}
		
		
		
	}
	
	/// <summary>
	/// Nothing here calls PlayerPrefs.Save, so the values reach disk when Unity next writes
	/// PlayerPrefs, such as on a normal quit.
	/// </summary>
	public void savePos() // SAVING THE POSITION
	{
		x = FPSController.position.x;
		PlayerPrefs.SetFloat("x", x);
		
		y = FPSController.position.y;
		PlayerPrefs.SetFloat("y", y);
		
		z = FPSController.position.z;
		PlayerPrefs.SetFloat("z", z);

		PlayerPrefs.SetFloat("objectRotationX", FPSController.eulerAngles.x);
		PlayerPrefs.SetFloat("objectRotationY", FPSController.eulerAngles.y);
		PlayerPrefs.SetFloat("objectRotationZ", FPSController.eulerAngles.z); 
	}
	
	public void loadPos() // LOAD THE POSITION
	{
		if(PlayerPrefs.HasKey("x") && PlayerPrefs.HasKey("y") && PlayerPrefs.HasKey("z"))
		{
			x = PlayerPrefs.GetFloat("x");
			y = PlayerPrefs.GetFloat("y");
			z = PlayerPrefs.GetFloat("z");
			
			Vector3 newposition = FPSController.position;
			newposition.x = x;
			FPSController.position = newposition;
			
			newposition = FPSController.position;
			newposition.y = y;
			FPSController.position = newposition;
			
			newposition = FPSController.position;
			newposition.z = z;
			FPSController.position = newposition;

			Vector3 newangles = FPSController.eulerAngles;
			newangles.x = PlayerPrefs.GetFloat("objectRotationX");
			FPSController.eulerAngles = newangles;
			newangles = FPSController.eulerAngles;
			newangles.y = PlayerPrefs.GetFloat("objectRotationY");
			FPSController.eulerAngles = newangles;
			newangles = FPSController.eulerAngles;
			newangles.z = PlayerPrefs.GetFloat("objectRotationZ");
			FPSController.eulerAngles = newangles;

			
		}
		
		
	}
	
}
