/*
 * Holds public progress flags and sends each one as a Unity Analytics custom event. The room
 * triggers set a flag to true and then call the matching method, which reads the field at send
 * time, so that order matters. OnGameOver reports the conversation status of the warmech and MAN
 * objects.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Analytics;

public class GameLoginMonoBehaviour : MonoBehaviour
{
 public bool ward1Entered;
 public bool MechzoneEntered;
 public bool CleanroomEntered;
    public bool SmallrobotlabEntered;
    public bool themechfootfixed;
    public bool therobotboltfixed;


    public void OnGameOver()
    {
        // Both objects must be in the scene with convowarmech and convoMAN attached, or the
        // component lookups below throw.
        GameObject warmech = GameObject.Find("warmech");
        GameObject man = GameObject.Find("MAN");
        
        
        Analytics.CustomEvent("MyEndGame", new Dictionary<string, object>
        {
        { "convostatuswm", warmech.GetComponent<convowarmech>().convostatuswm },
        { "convostatusrobot", man.GetComponent<convoMAN>().convostatus }
       
    });
}

    public void mechroomentered()
    {
        Analytics.CustomEvent("Entered_MECH_room", new Dictionary<string, object>
        {
            { "Entered_MECHZONE", MechzoneEntered }
         
        });
    }
    public void ward1entered()
    {
        Analytics.CustomEvent("Entered_ward1_room", new Dictionary<string, object>
        {
            { "Entered_Ward1", ward1Entered }
            

        });
    }


    public void lab_entered()
    {
        Analytics.CustomEvent("Entered_lab_room", new Dictionary<string, object>
        {
            { "Entered_Lab", SmallrobotlabEntered }


        });
    }
    public void Clean_entered()
    {
        Analytics.CustomEvent("Entered_Clean_room", new Dictionary<string, object>
        {
            { "Entered_Cleanroom", CleanroomEntered }


        });
    }

    /// <summary>
    /// Sends the current value of themechfootfixed, which stays false until some caller sets it.
    /// </summary>
    public void mechfixed()
    {
        Analytics.CustomEvent("Mech Foot Fixed", new Dictionary<string, object>
        {

            { "Mechfixedfoot", themechfootfixed }
    });
        
        
    }

    public void robotfixed()
    {
        Analytics.CustomEvent("Robot Fixed Bolt", new Dictionary<string, object>
        {

            { "robotboltfixed", therobotboltfixed }
    });

    }
}
