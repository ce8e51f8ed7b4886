/*
 * Sets the static door8 flag when something enters this trigger; level9door later clears it.
 */
using UnityEngine;

public class doorBool8 : MonoBehaviour
{

    public static bool door8 = false;
    
     void OnTriggerEnter()
    {
        if(!door8)
        {
            door8 = true;
        }
    }
}
