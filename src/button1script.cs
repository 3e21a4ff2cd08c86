/*
 * Handles the first dialogue button. It reads which character the dialogue canvas's textchanger is
 * talking to, advances that character's conversation status or closes the dialogue, then rebuilds
 * the text. Each branch first copies the status into a local, so a change made by one if doesn't
 * trigger a later if in the same click. Closing calls dotogg on the GUI controller and dodisable
 * on the player, which flips the first-person controller.
 */
using UnityEngine;

public class button1script : MonoBehaviour
{
    private convorobot1 Convorobot1;
    private convoMAN ConvoMAN;

    // Use this for initialization
    void Start()
    {
      

    }

    public void convopart2()
    {
        GameObject chatterbox = GameObject.Find("Dialoueboxcanvas");
        GameObject GUICONTROLLER = GameObject.Find("GUIcontroller");
        GameObject FPSCONTROLLER = GameObject.Find("FPSController");

        //check to see if MAN is the current convo character
         if (chatterbox.GetComponent<textchanger>().chatter.name == "MAN")
        {
            //update the status of the character so the next time you hit play it shows new convotext
            int convostat = chatterbox.GetComponent<textchanger>().chatter.GetComponent<convoMAN>().convostatus;
            // Status 0 moves to 1, but the check below still sees the local 0, so the dialogue
            // isn't closed on this click.
            if (convostat == 0)
                chatterbox.GetComponent<textchanger>().chatter.GetComponent<convoMAN>().convostatus = 1;
            if (convostat == 1)
                 {GUICONTROLLER.GetComponent<guitogg>().dotogg();
               FPSCONTROLLER.GetComponent<Disabler>().dodisable();
           }
            if (convostat == 2)
                {GUICONTROLLER.GetComponent<guitogg>().dotogg();
                FPSCONTROLLER.GetComponent<Disabler>().dodisable();
}
               
            // At status 4, MAN moves to 5 and the repair-bed coroutine starts. It runs on this
            // button component, so it stops if this object is deactivated before the one-second
            // wait ends.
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
        // The receptionist has no status check here, so this button always closes its dialogue.
        if (chatterbox.GetComponent<textchanger>().chatter.name == "Receptionist")
       {
            GUICONTROLLER.GetComponent<guitogg>().dotogg();
            FPSCONTROLLER.GetComponent<Disabler>().dodisable();
        }
        if (chatterbox.GetComponent<textchanger>().chatter.name == "robot1")
        {
            int convostatusrobot = chatterbox.GetComponent<textchanger>().chatter.GetComponent<convorobot1>().convostatusrobot;
            if (convostatusrobot == 0)
                chatterbox.GetComponent<textchanger>().chatter.GetComponent<convorobot1>().convostatusrobot = 1;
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

            // Example: status 2 becomes 3 and logs, but the status-3 branch tests the local 2, so
            // it doesn't also jump to 4 in the same click.
            if (convostatuswm == 2)
            {chatterbox.GetComponent<textchanger>().chatter.GetComponent<convowarmech>().convostatuswm = 3;
                  Debug.Log("Called button 1 change mech status to 3");
            }
            if (convostatuswm == 3)
            {
                chatterbox.GetComponent<textchanger>().chatter.GetComponent<convowarmech>().convostatuswm = 4;
                Debug.Log("Called button 1 change mech status to 4");

            }

        }
        // The drone status is set to 1 on every press, whatever it was before.
        if (chatterbox.GetComponent<textchanger>().chatter.name == "DRONE")
        {
            chatterbox.GetComponent<textchanger>().chatter.GetComponent<convoDRONE>().convostatusDRONE = 1;
        }

      
        chatterbox.GetComponent<textchanger>().builddialogue();

        Debug.Log("convostatus changed to =");


    }

}
