using UnityEngine;

public class BedBool : MonoBehaviour {
    public static bool bedBool1;

    /// <summary>
    /// Marks the bed as made only while task 5 is active in one of the door scripts, and only once
    /// until a door clears the flag.
    /// </summary>
    void OnCollisionStay()
    {
        Debug.Log("BLAH");
        if (bedBool1 == false)
        {
            if (level2door.currentTask == 5 || level4door.currentTask == 5 || level6door.currentTask == 5 || level8door.currentTask == 5)
            {
                // Called each physics step while touching, so Space can be pressed at any point there.
                if (Input.GetKeyDown("space"))
                    {
                        bedBool1 = true;
                    }
            }
        }
        
    }
}
