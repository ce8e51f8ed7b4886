using UnityEngine;

public class DishesBool : MonoBehaviour {
    /// <summary>
    /// Flag 1 answers task 3 and flag 2 answers task 9, so the same sink can count twice in one
    /// level.
    /// </summary>
    public static bool dishesBool1;
    public static bool dishesBool2;

	void OnTriggerStay () {

        // Both checks run on every step inside, but the task number matches at most one of them.
        if (dishesBool1 == false)
        {
            if (level2door.currentTask == 3 || level4door.currentTask == 3 || level6door.currentTask == 3 || level8door.currentTask == 3)
            {
                // GetKeyDown holds only for the frame of the press; this runs each step inside the
                // trigger, so the press can come after the entry.
                if (Input.GetKeyDown("space"))
                    {
                        
                            dishesBool1 = true;
                        
                        
                    }
            }
        }

        if (dishesBool2 == false)
        {
            if (level2door.currentTask == 9 || level4door.currentTask == 9 || level6door.currentTask == 9 || level8door.currentTask == 9)
            {
                if (Input.GetKeyDown("space"))
                {

                    dishesBool2 = true;


                }
            }
        }
    }
}
