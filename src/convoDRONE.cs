using UnityEngine;

/// <summary>
/// The drone speaker: the dialogue text is picked from convostatusDRONE.
/// </summary>
public class convoDRONE : MonoBehaviour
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
     */
    public int convostatusDRONE;
    /// <summary>
    /// Twenty slots, written when the component is loaded.
    /// </summary>
    public string[] convoStringsDRONE = new string[20];

	/// <summary>
	/// Like convo.Awake, the engine calls it when the component is loaded.
	/// </summary>
	void Awake()
    {
        // Strings come in groups of five: 0 to 4, 5 to 9, 10 to 14, 15 to 19; each group ends with
        // "..." in its last slot.
        convoStringsDRONE[0] = "Im Having a slight Navigation problem";
        convoStringsDRONE[1] = "I can see that";

        convoStringsDRONE[2] = "What happened?";
        convoStringsDRONE[3] = "How did you get here,if you can only fly in circles?";
        convoStringsDRONE[4] = "..";


        convoStringsDRONE[5] = "Im flying in circles ";
        convoStringsDRONE[6] = "Can you turn yourself off?";
        convoStringsDRONE[7] = "Can you change the height you fly at?";
        convoStringsDRONE[8] = "Be back in a minute..";
        convoStringsDRONE[9] = "...";

        convoStringsDRONE[10] = "Nope !";
        convoStringsDRONE[11] = "what where you doing when this happened?";
        convoStringsDRONE[12] = "do you have any control at all?";
        convoStringsDRONE[13] = "If I get a box and put it in your path would you fly into it? ";
        convoStringsDRONE[14] = "...";

        convoStringsDRONE[15] = "Sometimes, Im ok/ I Have an emergency overide,Flew straight here!";
        convoStringsDRONE[16] = "When will your power fail?";
        convoStringsDRONE[17] = "Normaly, Do you fly in circles alot?";
        convoStringsDRONE[18] = "What where you seArching for when this started?";
        convoStringsDRONE[19] = "...";

        // Slots 15 to 19 are written twice; the thanks group wins, so the fourth group's text is
        // gone.
        convoStringsDRONE[15] = "Thanks 4 Fixen Mee !!";
        convoStringsDRONE[16] = "Your Welcome";

        convoStringsDRONE[17] = "Now you take easy for a while";
        convoStringsDRONE[18] = "Right, Now get out, Im busy";
        convoStringsDRONE[19] = "...";
    }
}
