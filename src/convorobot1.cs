/*
 * Fills a table of Robot1 dialogue lines when the component wakes, beside a public integer
 * counter, so other scripts can read a line by index.
 */
using UnityEngine;
/// <summary>
/// Robot1 conversation texts. The array holds the 15 texts written below.
/// </summary>
[System.Serializable]
public class convorobot1 : MonoBehaviour{
	public int convostatusrobot;
	/// <summary>
	/// The size must stay at least 15, because Awake writes indices 0 to 14. Inspector text for
	/// these slots is replaced at load.
	/// </summary>
	public string[] convoStringsRobot = new string[15];
	void Awake () { 
		convoStringsRobot [0] = "Im Robot1 And I'm waiting on my Brother";
		convoStringsRobot [1] = "Whats Wrong with him?";
		convoStringsRobot [2] = "OK,Cool ";
		convoStringsRobot [3] = "He's in Ward No.1";
		convoStringsRobot [4] = "...";
		convoStringsRobot [5] = "Dont Know yet";
		convoStringsRobot [6] = "OK";
		convoStringsRobot [7] = "I'll check him out now";
		convoStringsRobot [8] = "Ask at Reception";
		convoStringsRobot [9] = "...";
		convoStringsRobot [10] = "Ill go have a look now, thanks";
		convoStringsRobot [11] = "Your Welcome";
		convoStringsRobot [12] = "I'll check him out, Sortly";
		convoStringsRobot [13] = "...";
		convoStringsRobot [14] = "...";
	}
}
