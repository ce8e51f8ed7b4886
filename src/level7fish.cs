using UnityEngine;

public class level7fish : MonoBehaviour
{
    /// <summary>
    /// Set by a space press in the trigger and consumed by the next OnGUI call.
    /// </summary>
    public static bool fishInteracted = false;

    void update()
    {
        
    }
    
    void OnGUI()
    {
        GUILayout.BeginArea(new Rect(700, 600, 400, 400));
        // Each branch advances the counter by exactly one and clears the flag, so each interaction
        // shows the next line once. From a count of 5 onward no branch matches and the flag stays
        // set.
        if(level7door.fishCounter == 0 && fishInteracted)
        {
            GUILayout.Label("The fish is dead.");
            GUILayout.Label("Maybe if you try again he’ll get better.");
            level7door.fishCounter++;
            fishInteracted = false;
        }
        else if(level7door.fishCounter == 1 && fishInteracted)
        {
            GUILayout.Label("Is it working?");
            level7door.fishCounter++;
            fishInteracted = false;
        }
        else if(level7door.fishCounter == 2 && fishInteracted)
        {
            GUILayout.Label("No?");
            level7door.fishCounter++;
            fishInteracted = false;
        }
        else if(level7door.fishCounter == 3 && fishInteracted)
        {
            GUILayout.Label("Maybe if you try one more time");
            level7door.fishCounter++;
            fishInteracted = false;
        }
        else if(level7door.fishCounter == 4 && fishInteracted)
        {
            GUILayout.Label("You're running out of time to fix this");
            level7door.fishCounter++;
            fishInteracted = false;
        }
        GUILayout.EndArea();
    }
    
    void OnTriggerEnter()
    {
        // GetKeyDown is true only during the frame the key went down, so space must be pressed in
        // the same frame the trigger is entered.
        if(Input.GetKeyDown("space"))
        {
            fishInteracted = true;
        }
    }
}
