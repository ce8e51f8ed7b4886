/*
 * Sets the static door6 flag when something enters this trigger; level9door later clears it.
 */
using UnityEngine;

public class doorBool6 : MonoBehaviour
{

    public static bool door6 = false;
    
     void OnTriggerEnter()
    {
        if(!door6)
        {
            door6 = true;
        }
    }
}
