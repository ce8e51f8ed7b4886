/*
 * Sets the static door3 flag when something enters this trigger; level9door later clears it.
 */
using UnityEngine;

public class doorBool3 : MonoBehaviour
{

    public static bool door3 = false;
    
     void OnTriggerEnter()
    {
        if(!door3)
        {
            door3 = true;
        }
    }
}
