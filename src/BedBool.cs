using UnityEngine;

public class BedBool : MonoBehaviour {
    public static bool bedBool1;

    /// <summary>
    /// Marks the bed as made only while task 5 is active in one of the door scripts, and only once
    /// until a door clears the flag.
    /// </summary>
    void OnCollisionEnter()
    {
        Debug.Log("BLAH");
        if (bedBool1 == false)
        {
            if (level2door.currentTask == 5 || level4door.currentTask == 5 || level6door.currentTask == 5 || level8door.currentTask == 5)
            {
                // The Space press must land in the same frame as the collision.
                if (Input.GetKeyDown("Space"))
                    {
                        bedBool1 = true;
                    }
            }
        }
        
    }
}
