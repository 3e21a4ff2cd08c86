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
    /// Fill its size in the inspector; with fewer than 10 slots the writes below go out of range.
    /// </summary>
    public string[] convoStrings;

	/// <summary>
	/// Unity never calls Main, so these strings are only written if something else calls it.
	/// </summary>
	void Main()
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
