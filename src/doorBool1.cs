/*
 * Sets the static door1 flag when something enters this trigger; level9door later clears it.
 */
using UnityEngine;

public class doorBool1 : MonoBehaviour
{

    public static bool door1 = false;
    
     void OnTriggerEnter()
    {
        if(!door1)
        {
            door1 = true;
        }
    }
}
