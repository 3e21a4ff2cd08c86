/*
 * Fills a table of reception dialogue lines when the component wakes, so other scripts can read a
 * line by index; a public integer counter sits alongside it.
 */
using UnityEngine;
/// <summary>
/// Reception conversation texts. The array holds the 20 texts written below.
/// </summary>
[System.Serializable]
public class convorecbot : MonoBehaviour{
	public int convostatusrec;
	/// <summary>
	/// The size must stay at least 20, because Awake writes indices 0 to 19 directly. Any text set
	/// for these slots in the Inspector is replaced at load, and slots 10 and 15 hold identical
	/// text.
	/// </summary>
	public string[] convoStringsrec = new string[20];
	void Awake () { 
			convoStringsrec [0] = "Hi Doc!, Welcome to Robo A&E, great to have you here!";
			convoStringsrec [1] = "It's Great to be here.Thanks.";
			convoStringsrec [2] = "Where are the Patients?";
			convoStringsrec [3] = "Where are all the tools?";
			convoStringsrec [4] = "...";
			convoStringsrec [5] = "Robot1 is in Ward 01, The Drone is in the Lab,Check the MIL-ZONE for mechs";
			convoStringsrec [6] = "Thanks";
			convoStringsrec [7] = "...";
			convoStringsrec [8] = "Where are all the tools?";
			convoStringsrec [9] = "...";
			convoStringsrec [10] = "I'm Sorry, but Janitor Droid Missing: You will have to find all the tools yourself";
			convoStringsrec [11] = "Thanks";
			convoStringsrec [12] = "OK";
			convoStringsrec [13] = "Where are the Patients??";
			convoStringsrec [14] = "...";
			convoStringsrec [15] = "I'm Sorry, but Janitor Droid Missing: You will have to find all the tools yourself";
			convoStringsrec [16] = "Thanks";
			convoStringsrec [17] = "OK";
			convoStringsrec [18] = "...";
			convoStringsrec [19] = "...";
		}
}
