/*
 * Fills a dialogue panel (one prompt text and four reply-button texts) from the string array of
 * whichever character the player's detector last recorded, choosing a block of five strings by
 * that character's conversation status. builddialogue does the lookup and the copying. successman
 * and successmech first force a status to a fixed value and rebuild the panel. They then add one
 * to a score counter on Basicgui, and set a flag and call a method on AAAscriptobject's
 * GameLoginMonoBehaviour. Both success methods read getter before anything else, and only
 * builddialogue assigns it, so a dialogue must have been built first.
 */
using UnityEngine;
using UnityEngine.UI;

public class textchanger : MonoBehaviour
{

    /// <summary>
    /// Prompt line of the panel; always takes the first string of the selected block of five.
    /// </summary>
    public Text newtext;
    /// <summary>
    /// The four button texts take the second through fifth strings of the block, in order bt1 to
    /// bt4.
    /// </summary>
    public Text bt1text;
    public Text bt2text;
    public Text bt3text;
    public Text bt4text;

    /// <summary>
    /// Holds the FirstPersonCharacter object typed as System.Object, so every use casts it back to
    /// GameObject; it stays null until builddialogue first runs.
    /// </summary>
    public System.Object getter;

    /// <summary>
    /// Written only by successmech; builddialogue declares its own local chatter and never reads
    /// this field.
    /// </summary>
    public GameObject chatter;

    void Update()
    {
    }

    /// <summary>
    /// Rebuilds the panel on each call. If the character's name matches none of the five handled
    /// names, or its status has no block below, every text keeps whatever it showed before.
    /// </summary>
    public void builddialogue()
    {
        // Looked up again on every call, which also refreshes getter for the success methods.
        getter = GameObject.Find("FirstPersonCharacter");
        // This local hides the chatter field. The character comes from the detector, so whatever
        // last set last_char_talked_to decides which branch runs.
        GameObject chatter = ((GameObject)getter).GetComponent<detector>().last_char_talked_to;
        Debug.Log("BUILT DIALOGUE" + newtext.text);
        //FOR THE MAN
        if (chatter.name == "MAN")
        {
            Debug.Log(" MAN detected");
            // The status checks are separate ifs rather than else-ifs, but nothing inside them
            // changes the status, so at most one block fills the panel.
            if (chatter.GetComponent<convoMAN>().convostatus == 0)
            {
                // Status n usually selects strings 5n to 5n+4, so status 1 gives indices 5 to 9.
                // The array must hold every index a reachable status uses, since indexing past its
                // end throws.
                newtext.text = chatter.GetComponent<convoMAN>().convoStrings[0];
                bt1text.text = chatter.GetComponent<convoMAN>().convoStrings[1];
                bt2text.text = chatter.GetComponent<convoMAN>().convoStrings[2];
                bt3text.text = chatter.GetComponent<convoMAN>().convoStrings[3];
                bt4text.text = chatter.GetComponent<convoMAN>().convoStrings[4];
                Debug.Log(" now convosstatus MAN= 0");
            }
            if (chatter.GetComponent<convoMAN>().convostatus == 1)
            {
                newtext.text = chatter.GetComponent<convoMAN>().convoStrings[5];
                bt1text.text = chatter.GetComponent<convoMAN>().convoStrings[6];
                bt2text.text = chatter.GetComponent<convoMAN>().convoStrings[7];
                bt3text.text = chatter.GetComponent<convoMAN>().convoStrings[8];
                bt4text.text = chatter.GetComponent<convoMAN>().convoStrings[9];
                Debug.Log("should change text now MAN convostatus =1");
            }
            // MAN breaks the 5n pattern: status 2 reads 15 to 19 and status 4 reads 10 to 14, so
            // its array needs 20 entries. Status 3 has no block and leaves the panel unchanged.
            if (chatter.GetComponent<convoMAN>().convostatus == 2)
            {
                newtext.text = chatter.GetComponent<convoMAN>().convoStrings[15];
                bt1text.text = chatter.GetComponent<convoMAN>().convoStrings[16];
                bt2text.text = chatter.GetComponent<convoMAN>().convoStrings[17];
                bt3text.text = chatter.GetComponent<convoMAN>().convoStrings[18];
                bt4text.text = chatter.GetComponent<convoMAN>().convoStrings[19];
                Debug.Log("should change text now MAN convostatus =2");
            }
            // Status 4 is the value successman sets before rebuilding, so this block is what the
            // player sees after that success.
            if (chatter.GetComponent<convoMAN>().convostatus == 4)
            {
                newtext.text = chatter.GetComponent<convoMAN>().convoStrings[10];
                bt1text.text = chatter.GetComponent<convoMAN>().convoStrings[11];
                bt2text.text = chatter.GetComponent<convoMAN>().convoStrings[12];
                bt3text.text = chatter.GetComponent<convoMAN>().convoStrings[13];
                bt4text.text = chatter.GetComponent<convoMAN>().convoStrings[14];
                Debug.Log("should change text now MAN convostatus =4");
            }
            
            

        }
        //FOR THE ROBOT BOLT
        if (chatter.name == "robot1")
        {
            Debug.Log("ROBOT1 detected");
            // Only statuses 0 and 1 are handled for this robot, using strings 0 to 9.
            if (chatter.GetComponent<convorobot1>().convostatusrobot == 0)
            {
                newtext.text = chatter.GetComponent<convorobot1>().convoStringsRobot[0];
                bt1text.text = chatter.GetComponent<convorobot1>().convoStringsRobot[1];
                bt2text.text = chatter.GetComponent<convorobot1>().convoStringsRobot[2];
                bt3text.text = chatter.GetComponent<convorobot1>().convoStringsRobot[3];
                bt4text.text = chatter.GetComponent<convorobot1>().convoStringsRobot[4];
                Debug.Log(" now robot1 convosstatus= 0");
            }
            if (chatter.GetComponent<convorobot1>().convostatusrobot == 1)
            {
                newtext.text = chatter.GetComponent<convorobot1>().convoStringsRobot[5];
                bt1text.text = chatter.GetComponent<convorobot1>().convoStringsRobot[6];
                bt2text.text = chatter.GetComponent<convorobot1>().convoStringsRobot[7];
                bt3text.text = chatter.GetComponent<convorobot1>().convoStringsRobot[8];
                bt4text.text = chatter.GetComponent<convorobot1>().convoStringsRobot[9];
                Debug.Log("should change text now robot1 convostatus=1");
            }
        }
        //FOR THE RECEPTIONIST
        if (chatter.name == "Receptionist")
        {
            Debug.Log("Receptionist detected");
            // The receptionist follows the 5n pattern for statuses 0 to 3, reaching index 19.
            if (chatter.GetComponent<convorecbot>().convostatusrec == 0)
            {
                newtext.text = chatter.GetComponent<convorecbot>().convoStringsrec[0];
                bt1text.text = chatter.GetComponent<convorecbot>().convoStringsrec[1];
                bt2text.text = chatter.GetComponent<convorecbot>().convoStringsrec[2];
                bt3text.text = chatter.GetComponent<convorecbot>().convoStringsrec[3];
                bt4text.text = chatter.GetComponent<convorecbot>().convoStringsrec[4];
                Debug.Log(" now robot1 convosstatus= 0");
            }
            if (chatter.GetComponent<convorecbot>().convostatusrec == 1)
            {
                newtext.text = chatter.GetComponent<convorecbot>().convoStringsrec[5];
                bt1text.text = chatter.GetComponent<convorecbot>().convoStringsrec[6];
                bt2text.text = chatter.GetComponent<convorecbot>().convoStringsrec[7];
                bt3text.text = chatter.GetComponent<convorecbot>().convoStringsrec[8];
                bt4text.text = chatter.GetComponent<convorecbot>().convoStringsrec[9];
                Debug.Log("should change text now Receptionist convostatus=1");
            }
            if (chatter.GetComponent<convorecbot>().convostatusrec == 2)
            {
                newtext.text = chatter.GetComponent<convorecbot>().convoStringsrec[10];
                bt1text.text = chatter.GetComponent<convorecbot>().convoStringsrec[11];
                bt2text.text = chatter.GetComponent<convorecbot>().convoStringsrec[12];
                bt3text.text = chatter.GetComponent<convorecbot>().convoStringsrec[13];
                bt4text.text = chatter.GetComponent<convorecbot>().convoStringsrec[14];
                Debug.Log("should change text now Receptionist convostatus=1");

            }
            if (chatter.GetComponent<convorecbot>().convostatusrec == 3)
            {
                newtext.text = chatter.GetComponent<convorecbot>().convoStringsrec[15];
                bt1text.text = chatter.GetComponent<convorecbot>().convoStringsrec[16];
                bt2text.text = chatter.GetComponent<convorecbot>().convoStringsrec[17];
                bt3text.text = chatter.GetComponent<convorecbot>().convoStringsrec[18];
                bt4text.text = chatter.GetComponent<convorecbot>().convoStringsrec[19];
                Debug.Log("should change text now Receptionist convostatus=1");
            }
        }
        //FOR THE DELIVERY DRONE
        if (chatter.name == "DRONE")
        {
            Debug.Log("DRONE detected");
            // The drone handles statuses 0 and 1 only, using strings 0 to 9.
            if (chatter.GetComponent<convoDRONE>().convostatusDRONE == 0)
            {
                newtext.text = chatter.GetComponent<convoDRONE>().convoStringsDRONE[0];
                bt1text.text = chatter.GetComponent<convoDRONE>().convoStringsDRONE[1];
                bt2text.text = chatter.GetComponent<convoDRONE>().convoStringsDRONE[2];
                bt3text.text = chatter.GetComponent<convoDRONE>().convoStringsDRONE[3];
                bt4text.text = chatter.GetComponent<convoDRONE>().convoStringsDRONE[4];
                Debug.Log(" now DRONE convosstatus= 0");
            }
            if (chatter.GetComponent<convoDRONE>().convostatusDRONE == 1)
            {
                newtext.text = chatter.GetComponent<convoDRONE>().convoStringsDRONE[5];
                bt1text.text = chatter.GetComponent<convoDRONE>().convoStringsDRONE[6];
                bt2text.text = chatter.GetComponent<convoDRONE>().convoStringsDRONE[7];
                bt3text.text = chatter.GetComponent<convoDRONE>().convoStringsDRONE[8];
                bt4text.text = chatter.GetComponent<convoDRONE>().convoStringsDRONE[9];
                Debug.Log("should change text now DRONE convostatus=1");
            }
        }
        //FOR THE WARMECH 
        if (chatter.name == "warmech")
        {
            Debug.Log("WAR MECH detected");
            // The war mech follows the 5n pattern for statuses 0 to 6. Status 6 (strings 30 to 34)
            // is the one successmech sets, so the array needs 35 entries.
            if (chatter.GetComponent<convowarmech>().convostatuswm == 0)
            {
                newtext.text = chatter.GetComponent<convowarmech>().convoStringswm[0];
                bt1text.text = chatter.GetComponent<convowarmech>().convoStringswm[1];
                bt2text.text = chatter.GetComponent<convowarmech>().convoStringswm[2];
                bt3text.text = chatter.GetComponent<convowarmech>().convoStringswm[3];
                bt4text.text = chatter.GetComponent<convowarmech>().convoStringswm[4];
                Debug.Log(" now WAR MECH convosstatus= 0");
            }
            if (chatter.GetComponent<convowarmech>().convostatuswm == 1)
            {
                newtext.text = chatter.GetComponent<convowarmech>().convoStringswm[5];
                bt1text.text = chatter.GetComponent<convowarmech>().convoStringswm[6];
                bt2text.text = chatter.GetComponent<convowarmech>().convoStringswm[7];
                bt3text.text = chatter.GetComponent<convowarmech>().convoStringswm[8];
                bt4text.text = chatter.GetComponent<convowarmech>().convoStringswm[9];
                Debug.Log("should change text now WAR MECH convostatus=1");
            }
            if (chatter.GetComponent<convowarmech>().convostatuswm == 2)
            {
                newtext.text = chatter.GetComponent<convowarmech>().convoStringswm[10];
                bt1text.text = chatter.GetComponent<convowarmech>().convoStringswm[11];
                bt2text.text = chatter.GetComponent<convowarmech>().convoStringswm[12];
                bt3text.text = chatter.GetComponent<convowarmech>().convoStringswm[13];
                bt4text.text = chatter.GetComponent<convowarmech>().convoStringswm[14];
                Debug.Log("should change text now WAR MECH convostatus=2");
            }
            if (chatter.GetComponent<convowarmech>().convostatuswm == 3)
            {
                newtext.text = chatter.GetComponent<convowarmech>().convoStringswm[15];
                bt1text.text = chatter.GetComponent<convowarmech>().convoStringswm[16];
                bt2text.text = chatter.GetComponent<convowarmech>().convoStringswm[17];
                bt3text.text = chatter.GetComponent<convowarmech>().convoStringswm[18];
                bt4text.text = chatter.GetComponent<convowarmech>().convoStringswm[19];
                Debug.Log("should change text now WAR MECH convostatus=3");
            }
            if (chatter.GetComponent<convowarmech>().convostatuswm == 4)
            {
                newtext.text = chatter.GetComponent<convowarmech>().convoStringswm[20];
                bt1text.text = chatter.GetComponent<convowarmech>().convoStringswm[21];
                bt2text.text = chatter.GetComponent<convowarmech>().convoStringswm[22];
                bt3text.text = chatter.GetComponent<convowarmech>().convoStringswm[23];
                bt4text.text = chatter.GetComponent<convowarmech>().convoStringswm[24];
                Debug.Log("should change text now WAR MECH convostatus=3");

            }

            if (chatter.GetComponent<convowarmech>().convostatuswm == 5)
            {
                newtext.text = chatter.GetComponent<convowarmech>().convoStringswm[25];
                bt1text.text = chatter.GetComponent<convowarmech>().convoStringswm[26];
                bt2text.text = chatter.GetComponent<convowarmech>().convoStringswm[27];
                bt3text.text = chatter.GetComponent<convowarmech>().convoStringswm[28];
                bt4text.text = chatter.GetComponent<convowarmech>().convoStringswm[29];
                Debug.Log("should change text now WAR MECH convostatus=3");

            }

            if (chatter.GetComponent<convowarmech>().convostatuswm == 6)
            {
                newtext.text = chatter.GetComponent<convowarmech>().convoStringswm[30];
                bt1text.text = chatter.GetComponent<convowarmech>().convoStringswm[31];
                bt2text.text = chatter.GetComponent<convowarmech>().convoStringswm[32];
                bt3text.text = chatter.GetComponent<convowarmech>().convoStringswm[33];
                bt4text.text = chatter.GetComponent<convowarmech>().convoStringswm[34];
                Debug.Log("should change text now WAR MECH convostatus=6");

            }

        }


    }


    /// <summary>
    /// Forces MAN's status to 4 and shows that block. The character comes from the detector, not
    /// from a search by name, so the last character talked to must carry a convoMAN component.
    /// </summary>
    void successman()
    {Debug.Log("sucess function called!!!");
        GameObject chatter = ((GameObject)getter).GetComponent<detector>().last_char_talked_to;
        Debug.Log("sucess last character talked to is.." + chatter.name);

        // Set before builddialogue so the rebuild reads status 4 and shows strings 10 to 14.
        chatter.GetComponent<convoMAN>().convostatus = 4;
        this.builddialogue();

        GameObject basicgui = GameObject.Find("Basicgui");
        // Adds one to the norobotfixed counter of the score component; a value of 2 becomes 3.
        basicgui.GetComponent<score>().norobotfixed = basicgui.GetComponent<score>().norobotfixed + 1;

        GameObject scriptobject = GameObject.Find("AAAscriptobject");
        // The flag is written before robotfixed() is called, so that call already sees it as true.
        scriptobject.GetComponent<GameLoginMonoBehaviour>().therobotboltfixed = true;
        scriptobject.GetComponent<GameLoginMonoBehaviour>().robotfixed();

    }

    /// <summary>
    /// Shows the war mech's status 6 block, whoever was talked to last.
    /// </summary>
    void successmech()
    {
        // Pointing the detector at warmech is what makes builddialogue, which re-reads
        // last_char_talked_to, take the war mech branch.
        Debug.Log("sucess mechfunction called!!!");
        ((GameObject)getter).GetComponent<detector>().last_char_talked_to = GameObject.Find("warmech");
        this.chatter = GameObject.Find("warmech");
        // Status 6 selects strings 30 to 34 in the rebuild that follows.
        chatter.GetComponent<convowarmech>().convostatuswm = 6;
        this.builddialogue();
        GameObject basicgui = GameObject.Find("Basicgui");
        // Same counter increment as successman, so each success adds exactly one.
        basicgui.GetComponent<score>().norobotfixed = basicgui.GetComponent<score>().norobotfixed + 1;
        GameObject scriptobject = GameObject.Find("AAAscriptobject");
        // The flag is set before mechfixed() runs, matching the order used with robotfixed().
        scriptobject.GetComponent<GameLoginMonoBehaviour>().themechfootfixed = true;
        scriptobject.GetComponent<GameLoginMonoBehaviour>().mechfixed();

    }



}
