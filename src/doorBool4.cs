/*
 * Sets the static door4 flag when something enters this trigger; level9door later clears it.
 */
using UnityEngine;

public class doorBool4 : MonoBehaviour
{

    public static bool door4 = false;
    
     void OnTriggerEnter()
    {
        if(!door4)
        {
            door4 = true;
        }
    }
}
