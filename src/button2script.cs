/*
 * Handles the second dialogue button with the same pattern as button1script. It finds the current
 * character on the dialogue canvas, changes its conversation status or closes the dialogue, then
 * rebuilds the text. Branches compare against a local copy of the status, so one click makes at
 * most one status write per character. The statuses it reacts to differ per character, as traced
 * below.
 */
using UnityEngine;

public class button2script : MonoBehaviour
{
    private convorobot1 Convorobot1;
    private convoMAN ConvoMAN;

    // Use this for initialization
    void Start()
    {
      
    }

    public void button2pressed()
    {
        GameObject chatterbox = GameObject.Find("Dialoueboxcanvas");
        GameObject GUICONTROLLER = GameObject.Find("GUIcontroller");
        GameObject FPSCONTROLLER = GameObject.Find("FPSController");
        if (chatterbox.GetComponent<textchanger>().chatter.name == "MAN")
        {
            //update the status of the character so the next time you hit play it shows new convotext
            int convostat = chatterbox.GetComponent<textchanger>().chatter.GetComponent<convoMAN>().convostatus;
            if (convostat == 0)
                chatterbox.GetComponent<textchanger>().chatter.GetComponent<convoMAN>().convostatus = 1;
            if (convostat == 1)
            {
                GUICONTROLLER.GetComponent<guitogg>().dotogg();
                FPSCONTROLLER.GetComponent<Disabler>().dodisable();
            }
            if (convostat == 2)
            {
                GUICONTROLLER.GetComponent<guitogg>().dotogg();
                FPSCONTROLLER.GetComponent<Disabler>().dodisable();
            }
            // As in button1script, at status 4 MAN goes to 5 and the bed animation coroutine
            // starts on this component.
            if (convostat == 4)
                chatterbox.GetComponent<textchanger>().chatter.GetComponent<convoMAN>().convostatus = 5;

            if (convostat == 4)
            {
                Debug.Log(" Call bed anmimation NOW!");
                GameObject repairbed = GameObject.Find("repairbed");
                animatethis1 bedanimation = repairbed.GetComponent<animatethis1>();
                StartCoroutine(bedanimation.doanimation());
            }
        }
        // For the receptionist, 0 goes to 1 and 1 goes to 2. Because the second test reads the
        // local value, a press at 0 stops at 1. Other values change nothing, and the dialogue
        // stays open.
        if (chatterbox.GetComponent<textchanger>().chatter.name == "Receptionist")
        {
            int convostatusrec = chatterbox.GetComponent<textchanger>().chatter.GetComponent<convorecbot>().convostatusrec;
            if (convostatusrec == 0)
                chatterbox.GetComponent<textchanger>().chatter.GetComponent<convorecbot>().convostatusrec = 1;
            if (convostatusrec == 1)
                chatterbox.GetComponent<textchanger>().chatter.GetComponent<convorecbot>().convostatusrec = 2;
    
        }
        // For robot1, this button closes the dialogue at status 0 or 1 without changing the
        // status.
        if(chatterbox.GetComponent<textchanger>().chatter.name == "robot1")
        {
            int convostatusrobot = chatterbox.GetComponent<textchanger>().chatter.GetComponent<convorobot1>().convostatusrobot;
            if (convostatusrobot == 0)
            {
                GUICONTROLLER.GetComponent<guitogg>().dotogg();
                FPSCONTROLLER.GetComponent<Disabler>().dodisable();
            }
            if (convostatusrobot == 1)
            {
                GUICONTROLLER.GetComponent<guitogg>().dotogg();
                FPSCONTROLLER.GetComponent<Disabler>().dodisable();
           
            }

        }
        if (chatterbox.GetComponent<textchanger>().chatter.name == "warmech")
        {
            int convostatuswm = chatterbox.GetComponent<textchanger>().chatter.GetComponent<convowarmech>().convostatuswm;
            if (convostatuswm == 0)
                chatterbox.GetComponent<textchanger>().chatter.GetComponent<convowarmech>().convostatuswm = 1;
            if (convostatuswm == 1)
            {
                GUICONTROLLER.GetComponent<guitogg>().dotogg();
                FPSCONTROLLER.GetComponent<Disabler>().dodisable();
            }
            // Status 2 jumps to 5 here, skipping 3 and 4, and a later press at 5 closes the
            // dialogue through the branch below.
            if (convostatuswm == 2)
            {chatterbox.GetComponent<textchanger>().chatter.GetComponent<convowarmech>().convostatuswm = 5;
                Debug.Log("Called button 1 change mech status to 3");
            }
            // Statuses 4 and 5 both close the dialogue and leave the status as it is. Status 3 has
            // no branch, so a press at 3 only rebuilds the text.
            if (convostatuswm == 4)
            {
                //mech can run now
                GUICONTROLLER.GetComponent<guitogg>().dotogg();
                FPSCONTROLLER.GetComponent<Disabler>().dodisable();
            }
            if (convostatuswm == 5)
            {
                //mech talk can end here
                GUICONTROLLER.GetComponent<guitogg>().dotogg();
                FPSCONTROLLER.GetComponent<Disabler>().dodisable();
            }

        }

        if (chatterbox.GetComponent<textchanger>().chatter.name == "DRONE")
        {
            chatterbox.GetComponent<textchanger>().chatter.GetComponent<convoDRONE>().convostatusDRONE = 1;
        }

        // This runs for every character, including ones no branch matched, so the text reflects
        // any status written above.
        chatterbox.GetComponent<textchanger>().builddialogue();

        Debug.Log("convostatus changed to =");
}

}
