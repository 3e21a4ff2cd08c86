/*
 * Tracks the tool in the hand and a list of stored tools. pickup parents a tool to the holdpoint
 * object. putininventory moves a tool to a display anchor chosen by its name. changetoolup and
 * changetooldown draw from the end of the list.
 */
using UnityEngine;
using System.Linq;
[System.Serializable]
public class inventoryscript : MonoBehaviour{

		/// <summary>
		/// Order matters: changetoolup and changetooldown both take the tool at the last index.
		/// </summary>
		public GameObject[] inventory;
		public GameObject inhand;

		/// <summary>
		/// These are display anchors, chosen by tool name in putininventory. soldergun goes to 1,
		/// WelderTorch to 2, Wrench to 3 and Impactdriver to 4.
		/// </summary>
		public GameObject objpos1;
		public GameObject objpos2;
		public GameObject objpos3;
		public GameObject objpos4;


	public void Start () {

	}
	
	// Update is called once per frame
	public void Update () {

		}

	public void pickup(GameObject pickedobj){
		
		
		// Copies the rotation first, then parents, then sets the position, so the tool ends at the
		// holdpoint's pose and follows it afterwards. If no holdpoint exists, this throws.
		GameObject holdpoint=GameObject.Find ("holdpoint");
		pickedobj.transform.rotation = holdpoint.transform.rotation;
		pickedobj.transform.parent=holdpoint.transform;
		pickedobj.transform.position=holdpoint.transform.position;
		inhand=pickedobj;

		Debug.Log ("Pick up INHAND: "+pickedobj.name);


	

	}

	public void putininventory(GameObject putobj){
		// Duplicates are found by reference. An object already stored is not appended, and inhand
		// is not cleared for it.
		int alreadythere = 0;
		for(int i=0; i<inventory.Length;i++){ 
			
			Debug.Log ("scaning inventory"+i);
			if (putobj == inventory[i] ) {alreadythere=1; Debug.Log("scaning inventory"+i);}
			
		}
		if (alreadythere == 0) {

			// Concat builds a new array, so the length grows by one on each new tool.
			inventory = inventory.Concat (new[] {putobj}).ToArray ();
			inhand=null;		     
			
		}
		
	
		
		// Names not listed below stay unparented at their current world position. For example,
		// Wrench goes under objpos3 at scale 0.225 with angles (0, 30, 45).
		putobj.transform.parent = null;

	switch (putobj.name) {
	case "soldergun":
		putobj.transform.parent=objpos1.transform;
		putobj.transform.position=objpos1.transform.position;
		putobj.transform.localScale= new Vector3 (0.4f, 0.4f, 0.4f);
		putobj.transform.localEulerAngles = new Vector3 (0, 0, 0);
		break;
	case "WelderTorch":
		putobj.transform.parent=objpos2.transform;
		putobj.transform.position=objpos2.transform.position;
		putobj.transform.localScale= new Vector3 (0.4f, 0.4f, 0.4f);
		putobj.transform.localEulerAngles = new Vector3 (0, 0, 45);
		break;
	case "Wrench":
		putobj.transform.parent=objpos3.transform;
		putobj.transform.position=objpos3.transform.position;
		putobj.transform.localScale= new Vector3(0.225f,0.225f,0.225f);
		putobj.transform.localEulerAngles = new Vector3 (0, 30, 45);
		break;
	case "Impactdriver":
		putobj.transform.parent=objpos4.transform;
		putobj.transform.position=objpos4.transform.position;
		putobj.transform.localScale= new Vector3(0.01f,0.01f,0.01f);
		putobj.transform.localEulerAngles = new Vector3 (0, -90, 0);
		Debug.Log ("IMPACT MOVED ");
		break;


	default:
		Debug.Log("none of the above");
		break;
	}

}



	public void changetoolup(){
		// Only lengths 1 and 2 are handled: the last stored tool is taken into the hand and its slot
		// removed. With any other length inhand keeps its value, and an empty hand stays empty.
		if (inventory.Length == 1) {
						pickup (inventory [0]);
						inhand = inventory [0];
			System.Array.Resize (ref inventory, 0);
				}
		if (inventory.Length == 2) {
			pickup (inventory [1]);
			inhand = inventory [1];
			System.Array.Resize (ref inventory, 1);
		}
		// For any non-null inhand, including one kept when the length is 0 or above 2, the switch
		// below reapplies the hand scale and rotation.
		if (inhand == null) return;
		switch (inhand.name) {
		case "soldergun":
			// A negated vector flips all three axes. For example, soldergun ends at scale (-0.04,
			// -0.04, -0.04) and angles (-180, -180, 0) relative to the holdpoint.
			inhand.transform.localScale= -new Vector3(0.04f,0.04f,0.04f);
			
			inhand.transform.localEulerAngles = -new Vector3(180,180, 0);	
			break;
		case "WelderTorch":
			inhand.transform.localScale= -new Vector3(0.04f,0.04f,0.04f);
			
			inhand.transform.localEulerAngles = -new Vector3(180,180, 0);	
			break;

		case "Wrench":
			inhand.transform.localScale= -new Vector3(0.0225f,0.0225f,0.0225f);
			inhand.transform.localEulerAngles = -new Vector3(180,180,0);
			break;
		case "Impactdriver":
			inhand.transform.localScale= -new Vector3(0.001f,0.001f,0.001f);
			break;
		default:
			Debug.Log("none of the above");
			break;
		}
			}
		
	/// <summary>
	/// Takes the last slot without clearing it; with an empty inventory nothing changes.
	/// </summary>
	public void changetooldown(){
		if (inventory.Length == 0) return;
		// The tool stays in the array while in the hand, so a later putininventory finds it
		// already there and skips the append.
		pickup (inventory[inventory.Length-1]);
		inhand=inventory[inventory.Length-1];
	}		

	public void putinhand(){}
}
