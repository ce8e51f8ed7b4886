using UnityEngine;

public class DishesBool : MonoBehaviour {
    /// <summary>
    /// Flag 1 answers task 3 and flag 2 answers task 9, so the same sink can count twice in one
    /// level.
    /// </summary>
    public static bool dishesBool1;
    public static bool dishesBool2;

	void OnTriggerEnter () {

        // Both checks run on every entry, but the task number matches at most one of them.
        if (dishesBool1 == false)
        {
            if (level2door.currentTask == 3 || level4door.currentTask == 3 || level6door.currentTask == 3 || level8door.currentTask == 3)
            {
                // GetKeyDown holds only for the frame of the press, so this needs the press and
                // the entry in the same frame.
                if (Input.GetKeyDown("Space"))
                    {
                        
                            dishesBool1 = true;
                        
                        
                    }
            }
        }

        if (dishesBool2 == false)
        {
            if (level2door.currentTask == 9 || level4door.currentTask == 9 || level6door.currentTask == 9 || level8door.currentTask == 9)
            {
                if (Input.GetKeyDown("Space"))
                {

                    dishesBool2 = true;


                }
            }
        }
    }
}
