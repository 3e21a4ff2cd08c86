/*
 * Holds one public component reference, and its Main method is empty.
 */
using UnityEngine;

public class convomanpoint : MonoBehaviour
{

    public Component convopointer;

    void Main()
    {
    
    }
}
