/*
 * Sets a static flag on a Space press inside this trigger while a door asks for the plants:
 * currentTask 2 in any of the four doors sets plantsBool1, and 8 sets plantsBool2. Each flag is
 * set only while false, and the door that counts it clears it again.
 */
using UnityEngine;

public class PlantsBool : MonoBehaviour {
    public static bool plantsBool1;
    public static bool plantsBool2;

	void OnTriggerStay () {
        if (plantsBool1 == false)
        {
            if (level2door.currentTask == 2 || level4door.currentTask == 2 || level6door.currentTask == 2 || level8door.currentTask == 2)
            {
                // The key can be pressed in any frame spent inside the trigger.
                if (Input.GetKeyDown("space"))
                {

                    plantsBool1 = true;


                }
            }
        }
        if (plantsBool2 == false)
        {
            if (level2door.currentTask == 8 || level4door.currentTask == 8 || level6door.currentTask == 8 || level8door.currentTask == 8)
            {
                if (Input.GetKeyDown("space"))
                {

                    plantsBool2 = true;


                }
            }
        }
    }
}
