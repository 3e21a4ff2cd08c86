/*
 * Fills a table of war mech dialogue lines when the component wakes, next to a step counter that
 * detector sets from outside. Slots 31 to 34 are assigned twice, and the later values are the ones
 * left in the array.
 */
using UnityEngine;
/// <summary>
/// War mech conversation texts. The array holds 36 slots, because index 35 is written.
/// </summary>
[System.Serializable]
public class convowarmech : MonoBehaviour{

	/// <summary>
	/// detector sets this to 6 when the player impact-drives the bullet_mech object while holding
	/// the Impactdriver.
	/// </summary>
	public int convostatuswm;
	/// <summary>
	/// Index 35 is the highest slot written, so any size below 36 makes Awake throw
	/// IndexOutOfRangeException.
	/// </summary>
	public string[] convoStringswm = new string[36];


	//**********************************************************************Convo1 Begins here
	void Awake () { 
		convoStringswm [0] = "Ough,Awwhaaa....";
		convoStringswm [1] = "Wheres the pain?";
		convoStringswm [2] = "What happened?";

		convoStringswm [3] = "Quite Soldier, your Safe now";
		convoStringswm [4] = "...";
		convoStringswm [5] = "I got shot in the foot, can't you SEE";
		convoStringswm [6] = "Ill give you something for the pain";
		convoStringswm [7] = "Wait here till I grab my tools";
		convoStringswm [8] = "How did this Happen?";
		convoStringswm [9] = "...";
		convoStringswm [10] = "There was a Ricochet or a friendly fire incident, I not sure if I can re(-)member.. ";
		convoStringswm [11] = "Are you feeling OK about your work?";
		convoStringswm [12] = "Did you report this to your Sargent/Superiors?";
		convoStringswm [13] = "Dont you have protocols to stop that kind of situation? ";
		convoStringswm [14] = "...";
		convoStringswm [15] = "No not really I think I did it myself...";
		convoStringswm [16] = "Perhaps a change of career ?";
		convoStringswm [17] = "Would you like me to reset your core Program?";
		convoStringswm [18] = "Yes, Please";
		convoStringswm [19] = "...";
		convoStringswm [20] = "YES";
		convoStringswm [21] = "How about me swaping them weapons for Industrial Grabbers";
		convoStringswm [22] = "...";
		convoStringswm [23] = "...";
		convoStringswm [24] = "...";
		convoStringswm [25] = "No, Please doc.. I'll do anything else";
		convoStringswm [26] = "How about me swaping them weapons for Industrial Grabbers";
		convoStringswm [27] = "Wait here for a minute..";
		convoStringswm [28] = "...";
		convoStringswm [29] = "...";
		convoStringswm [30] = "Thanks Doc! ";
		convoStringswm [31] = "Your Welcome!";
		convoStringswm [32] = "All part of the Job";
		convoStringswm [33] = "No problem";
		convoStringswm [34] = "...";
		convoStringswm [35] = "STAND CLEAR!";		
		// These assignments replace the values written above for slots 31 to 34. After Awake, slot
		// 31 reads OK! and slot 32 reads Ill just back up a bit, so editing the earlier texts for
		// these slots changes nothing.
		convoStringswm [31] = "OK!";
		convoStringswm [32] = "Ill just back up a bit";
		convoStringswm [33] = "...";
		convoStringswm [34] = "...";

	}
}
