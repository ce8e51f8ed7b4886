/*
 * Sets a static flag when Space is pressed while a body touches this collider and a door asks for
 * the PC: currentTask 1 in any of the four doors sets pcInteract1, and 7 sets pcInteract2. Each
 * flag is set only while false, and the door that counts it as done clears it again.
 */
using UnityEngine;

public class PCBool : MonoBehaviour {
    public static bool pcInteract1;
    public static bool pcInteract2;

	void OnCollisionStay () {
        Debug.Log("PC Interacted");
        if (pcInteract1 == false)
        {
            if (level2door.currentTask == 1 || level4door.currentTask == 1 || level6door.currentTask == 1 || level8door.currentTask == 1)
            {
                // Space can go down in any frame spent touching the PC.
                if (Input.GetKeyDown("space"))
                {
                    pcInteract1 = true;
                }
            }
        }

        if (pcInteract2 == false)
        {
            if (level2door.currentTask == 7  || level4door.currentTask == 7 || level6door.currentTask == 7 || level8door.currentTask == 7)
            {
                if (Input.GetKeyDown("space"))
                {
                    pcInteract2 = true;
                }
            }
        }
	}
	
}
