using UnityEngine;

/// <summary>
/// Holds one conversation's lines and the current step in it. The array holds the 20 lines
/// written below when the component is loaded.
/// </summary>
[System.Serializable]
public class convoMAN : MonoBehaviour{


	/// <summary>
	/// Current position in the conversation, set from outside this class.
	/// </summary>
	public int convostatus;
	public string[] convoStrings = new string[20];


	//**********************************************************************Convo1 Begins here
	void Awake () { 
		convoStrings [0] = "Im not working right"; //0
		convoStrings [1] = "Whats wrong?";
		convoStrings [2] = "What happened?";
		convoStrings [3] = "Aaahh!(sympathetically)";
		convoStrings [4] = "..";
		convoStrings [5] = "My Knee is funny ";
		convoStrings [6] = "Just a second";
		convoStrings [7] = "Let me have alook at you";
		convoStrings [8] = "Left or Right?";
		convoStrings [9] = "...";
		convoStrings [10] = "Thanks 4 Fixing Me!!";
		convoStrings [11] = "Your Welcome";
		convoStrings [12] = "Now you take easy for a while";
		convoStrings [13] = "Right, Now get out, Im busy";
		convoStrings [14] = "...";
		convoStrings [15] = "Left knee..";
		convoStrings [16] = "I just my get my tools.. ";
		convoStrings [17] = "Can I take that out and have a look?";
		convoStrings [18] = "Back in a minute";
		convoStrings [19] = "...";





	}
}
