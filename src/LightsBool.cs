using UnityEngine;

public class LightsBool : MonoBehaviour {
    /// <summary>
    /// Task 6 flag. A door script resets it to false once it has been counted.
    /// </summary>
    public static bool lightsBool1;

	void OnTriggerStay () {
        if (lightsBool1 == false)
        {
            if (level2door.currentTask == 6 || level4door.currentTask == 6 || level6door.currentTask == 6 || level8door.currentTask == 6)
            {
                // The press can happen in any frame spent inside the trigger.
                if (Input.GetKeyDown("space"))
                    {
                        lightsBool1 = true;
                    }
            }
        }
	
	}
	
}
