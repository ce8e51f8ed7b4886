/*
 * Sets the static door7 flag when something enters this trigger; level9door later clears it.
 */
using UnityEngine;

public class doorBool7 : MonoBehaviour
{

    public static bool door7 = false;
    
     void OnTriggerEnter()
    {
        if(!door7)
        {
            door7 = true;
        }
    }
}
