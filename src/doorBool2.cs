/*
 * Sets the static door2 flag when something enters this trigger; level9door later clears it.
 */
using UnityEngine;

public class doorBool2 : MonoBehaviour
{

    public static bool door2 = false;
    
     void OnTriggerEnter()
    {
        if(!door2)
        {
            door2 = true;
        }
    }
}
