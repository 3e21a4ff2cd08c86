/*
 * Casts a ray forward every frame and acts on the tag or name of whatever it hits. It writes a key
 * hint into the prompt textbox and handles the matching key: E talks, X swaps the material, Q
 * opens, unscrews or impact-drives, F picks up and Z stores the held tool. It reaches
 * GUIcontroller, the prompt and dialogue textchangers, and the Basicgui inventoryscript by looking
 * them up by name each frame. Starting a talk raises guitogg.showdiag, which halts the whole scan
 * until another script clears that flag.
 */
using UnityEngine;

[System.Serializable]
public class detector : MonoBehaviour{

	public Transform myTransform;
	public float rayDistance = 10.0f;
	public GameObject theHitobject;
	public bool objectinhand=false;
	public GameObject objectinhandnow;
	/// <summary>
	/// Latches true after the first X press. From then on, the investigate hint and the X key are
	/// skipped for every talkable target.
	/// </summary>
	public bool xrayon = false;
	public GameObject theobjectinhand;
	/// <summary>
	/// Set to the talk target when E is pressed, and to the warmech object by the bullet handler.
	/// </summary>
	public GameObject last_char_talked_to;
	public Component convogetter;
	public Renderer rend;
	public Material thenewmat;

	public  void start() {
		
		myTransform = transform;
	}

	public  void Update (){

		// This camera ray only supplies the start point of the debug line. The real cast below
		// starts at this transform.
		Ray ray = Camera.main.ViewportPointToRay(new Vector3(0.5f, 0.5f, 0));     
		// These objects are found by name every frame. If one is renamed or missing, Find returns
		// null and the GetComponent calls below throw.
		GameObject theguicontroller = GameObject.Find("GUIcontroller");
		GameObject theprompter = GameObject.Find("promptTextbox");
		GameObject thetalkbox = GameObject.Find("Dialoueboxcanvas");
		GameObject basicgui = GameObject.Find("Basicgui");
		// Nothing is scanned while a dialogue is showing. The E branch sets the flag true, and
		// guitogg.dotogg flips it.
		if (theguicontroller.GetComponent<guitogg>().showdiag==false){
		Vector3 forward = transform.TransformDirection(Vector3.forward);
		RaycastHit hit;
		// No distance is passed, so the cast has no length limit. Every check below, including the
		// Z store, runs only while the ray hits some collider.
		if (Physics.Raycast (transform.position,forward, out hit)){
				
				Debug.DrawLine(ray.origin, hit.point);
				theHitobject=hit.collider.gameObject;

				if (theHitobject.tag=="enviroment"){
					theprompter.GetComponent<textchanger>().newtext.text=string.Empty;

				}
				if (theHitobject.tag =="talkable"){


					theprompter.GetComponent<textchanger>().newtext.text="Press E to Talk";
					if(xrayon==false) {
						theprompter.GetComponent<textchanger>().newtext.text+="\n"+"Press X to investigate   ";
						if(Input.GetKeyDown("x")) {
							rend=theHitobject.GetComponent<Renderer>();
							rend.sharedMaterial=thenewmat;
							xrayon=true;
						}

					}
					// Player movement is disabled and showdiag raised before the dialogue is
					// built, and chatter is assigned before builddialogue is called.
					if (Input.GetKeyDown("e"))
					{
						Debug.Log("E pressed..");
						Disabler disable = GameObject.Find ("FPSController").GetComponent<Disabler>();
						disable.dodisable();
						theguicontroller.GetComponent<guitogg>().showdiag=true;
						theprompter.GetComponent<textchanger>().newtext.text=string.Empty;
						thetalkbox.GetComponent<textchanger>().chatter=theHitobject;
						last_char_talked_to=thetalkbox.GetComponent<textchanger>().chatter;
						Debug.Log (last_char_talked_to);
						thetalkbox.GetComponent<textchanger>().builddialogue();

					}
				}
				if (theHitobject.tag =="openable"){
					theprompter.GetComponent<textchanger>().newtext.text="Press Q to Open";
					if (Input.GetKeyDown("q")){
						Animator anim= theHitobject.GetComponent<Animator>();
						anim.SetTrigger("openup");
						Debug.Log("opening soon");
						

					}
					
				}

					
					
					
			// Pickup is offered only while the hand is empty, so a held tool must be stored with Z
			// before another can be taken.
			if (theHitobject.tag=="holdable" && basicgui.GetComponent<inventoryscript>().inhand==null) {
				theprompter.GetComponent<textchanger>().newtext.text="Press F to Pick up the "+theHitobject.name;
				if (Input.GetKeyDown("f")){
					


					objectinhand=true;
					objectinhandnow=theHitobject;
					basicgui.GetComponent<inventoryscript>().pickup(theHitobject);
					

				}
							
				}

						// Z works whatever is targeted. It clears inventoryscript.inhand along
						// with this detector's own held-object fields.
						if (basicgui.GetComponent<inventoryscript>().inhand!=null){
						if(Input.GetKeyDown("z")){
							Debug.Log("Z Z Z Pressed");
							basicgui.GetComponent<inventoryscript>().putininventory(basicgui.GetComponent<inventoryscript>().inhand);
							basicgui.GetComponent<inventoryscript>().inhand=null;
							objectinhandnow=null;
							objectinhand=false;
							theobjectinhand=null;
						
										}
							}


				// This check reads objectinhandnow, which only the F pickup sets and Z clears. A
				// wrench drawn through changetoolup therefore does not enable unscrewing.
				if((theHitobject.name=="screwbolt7") && (objectinhandnow!=null) &&(objectinhandnow.name=="Wrench")){
					theprompter.GetComponent<textchanger>().newtext.text+="\n"+"Press Q to UnScrew";
					if (Input.GetKeyDown("q")){
						Debug.Log("Pressed q to unscrew");
						
						StartCoroutine(theHitobject.GetComponent<animatethis>().doanimation());
						
					}

				}

			// This check reads inventoryscript.inhand, so a driver drawn with changetoolup also
			// counts. Its prompt replaces any hint written above.
			if((theHitobject.name=="bullet_mech")){
				theprompter.GetComponent<textchanger>().newtext.text="Bullet";
				if(basicgui.GetComponent<inventoryscript>().inhand!=null && basicgui.GetComponent<inventoryscript>().inhand.name=="Impactdriver"){
					Debug.Log ("looked at mechbullet and have impact driver");

					theprompter.GetComponent<textchanger>().newtext.text="Press Q to Impact Drive";
					if (Input.GetKeyDown("q")){
						Debug.Log("YOU Pressed q to Impact drive");

						GameObject firstpersoncharacter = GameObject.Find("FirstPersonCharacter");
						// Points the dialogue target at warmech and moves its conversation to step
						// 6 before the bullet animation starts.
						firstpersoncharacter.GetComponent<detector>().last_char_talked_to=GameObject.Find("warmech");
			
						GameObject warmech = GameObject.Find ("warmech");
						warmech.GetComponent<convowarmech>().convostatuswm=6;
						theHitobject.GetComponent<animatebullet>().doanimationbullet();
					}
				}
				

			}
			
		}
						
	}
	
}

}
