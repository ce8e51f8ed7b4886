/*
 * Sets handsBool1 in each frame that Raytrace.isInteractive is true; the doors then count task 4
 * and clear it.
 */
using UnityEngine;

public class HandsBool : MonoBehaviour
{
    public static bool handsBool1;

    void Update()
    {
     
        if (Raytrace.isInteractive == true)
        {
            handsBool1 = true;
            Debug.Log("THis is a test");
        }
            
    }
}
