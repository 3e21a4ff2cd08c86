using UnityEngine;

/// <summary>
/// Template speaker: the stage in convostatus picks which strings show.
/// </summary>
public class convo : MonoBehaviour
{
    /*
     * to create a new character make a new script like this using convo.cs and create as many strings as you need to advance the dialogue
     * 
     * make as many convo conditions as you need 
     * 
     * chagne the convostatus conditions wherever the convostatus is located to advance the dialogue;
     * 
     * attach to a game object - like Rupert the robot receptionist who will do all your talking for you.
     * 
     * 
    */
    public int convostatus;
    /// <summary>
    /// Ten slots, written when the component is loaded.
    /// </summary>
    public string[] convoStrings = new string[10];

	/// <summary>
	/// The engine calls Awake when the component is loaded, so the strings are there before any talk.
	/// </summary>
	void Awake()
    {
        convoStrings[0] = "Im not working right";
        convoStrings[1] = "Whats wrong?";

        convoStrings[2] = "What happened?";
        convoStrings[3] = "Aaahh!(sympathetically)";
        convoStrings[4] = "...";


        convoStrings[5] = "My Thingamajig isnt working";
        convoStrings[6] = "Ahh Thingamajig,ill have a look at that now! ";
        convoStrings[7] = "Just a second";
        convoStrings[8] = "Let me have alook at you";
        convoStrings[9] = "blah1";
        // This second write replaces "blah1", so slot 9 ends up "...".
        convoStrings[9] = "...";
    }
}
