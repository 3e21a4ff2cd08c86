/*
 * Handles the third dialogue button. Like the other button scripts, it reads the current character
 * from the dialogue canvas, moves its conversation status along this button's own path or closes
 * the dialogue, then rebuilds the text. Each branch tests a local snapshot of the status, so one
 * press changes it at most once.
 */
using UnityEngine;

public class button3script : MonoBehaviour
{
    private convorobot1 Convorobot1;
    private convoMAN ConvoMAN;

    // Use this for initialization
    void Start()
    {
      

    }

    public void buttonpressed3()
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
            // MAN goes 0 to 1 and 1 to 2, and at 2 the dialogue closes. Status 4 has no case here,
            // so this button never starts the bed animation.
            if (convostat == 1)
            {
                chatterbox.GetComponent<textchanger>().chatter.GetComponent<convoMAN>().convostatus = 2;
           
            }
            if (convostat == 2)
            {
                GUICONTROLLER.GetComponent<guitogg>().dotogg();
                FPSCONTROLLER.GetComponent<Disabler>().dodisable();
        
            }

        }
        if (chatterbox.GetComponent<textchanger>().chatter.name == "robot1")
        {
            int convostatusrobot = chatterbox.GetComponent<textchanger>().chatter.GetComponent<convorobot1>().convostatusrobot;
            // For robot1, status 0 jumps to 2, and statuses 1 and 2 close the dialogue.
            if (convostatusrobot == 0)
                chatterbox.GetComponent<textchanger>().chatter.GetComponent<convorobot1>().convostatusrobot = 2;
            if (convostatusrobot == 1)
            {
                GUICONTROLLER.GetComponent<guitogg>().dotogg();
                FPSCONTROLLER.GetComponent<Disabler>().dodisable();
            }
            if (convostatusrobot == 2)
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
            // The warmech climbs one step per press (0 to 1, 1 to 2, 2 to 3), and at 3 or higher
            // this button writes nothing.
            if (convostatuswm == 1)
            {
                chatterbox.GetComponent<textchanger>().chatter.GetComponent<convowarmech>().convostatuswm = 2;
                Debug.Log("called button3 status to 2");
            }
            if (convostatuswm == 2)
            {
                chatterbox.GetComponent<textchanger>().chatter.GetComponent<convowarmech>().convostatuswm = 3;
                Debug.Log("called button3 status to 3mech");
            }
        }
        // Receptionist values rotate: 0 goes to 2, 2 to 1, and 1 to 3. For example, pressing at 0
        // gives 2, and the status-2 test reads the local 0, so it isn't sent back to 1 in the same
        // press.
        if (chatterbox.GetComponent<textchanger>().chatter.name == "Receptionist")
        {
            int convostatusrec = chatterbox.GetComponent<textchanger>().chatter.GetComponent<convorecbot>().convostatusrec;
            if (convostatusrec == 0)
                chatterbox.GetComponent<textchanger>().chatter.GetComponent<convorecbot>().convostatusrec = 2;
            if (convostatusrec == 1)
                chatterbox.GetComponent<textchanger>().chatter.GetComponent<convorecbot>().convostatusrec = 3;
            if (convostatusrec == 2)
                chatterbox.GetComponent<textchanger>().chatter.GetComponent<convorecbot>().convostatusrec = 1;
        }
        // The drone status is forced to 1 on every press, the same as with the other buttons.
        if (chatterbox.GetComponent<textchanger>().chatter.name == "DRONE")
        {
            chatterbox.GetComponent<textchanger>().chatter.GetComponent<convoDRONE>().convostatusDRONE = 1;
        }
        // The dialogue is rebuilt after the status writes above, so it sees the updated values.
        chatterbox.GetComponent<textchanger>().builddialogue();
        Debug.Log("building BT3");
    }

}
