/*
 * Sets the static door5 flag when something enters this trigger; level9door later clears it.
 */
using UnityEngine;

public class doorBool5 : MonoBehaviour
{

    public static bool door5 = false;
    
     void OnTriggerEnter()
    {
        if(!door5)
        {
            door5 = true;
        }
    }
}
