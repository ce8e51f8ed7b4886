using UnityEngine;

public class level7fish : MonoBehaviour
{
    /// <summary>
    /// Set by a space press in the trigger and consumed by the next OnGUI Repaint event.
    /// </summary>
    public static bool fishInteracted = false;

    void update()
    {
        
    }
    
    void OnGUI()
    {
        GUILayout.BeginArea(new Rect(700, 600, 400, 400));
        // Each branch advances the counter by exactly one and clears the flag in the Repaint event,
        // after the Layout event has laid out the same line, so each interaction shows the next line
        // once. From a count of 5 onward no branch matches and the flag stays set.
        if(level7door.fishCounter == 0 && fishInteracted)
        {
            GUILayout.Label("The fish is dead.");
            GUILayout.Label("Maybe if you try again he’ll get better.");
            if (Event.current.type == EventType.Repaint)
            {
                level7door.fishCounter++;
                fishInteracted = false;
            }
        }
        else if(level7door.fishCounter == 1 && fishInteracted)
        {
            GUILayout.Label("Is it working?");
            if (Event.current.type == EventType.Repaint)
            {
                level7door.fishCounter++;
                fishInteracted = false;
            }
        }
        else if(level7door.fishCounter == 2 && fishInteracted)
        {
            GUILayout.Label("No?");
            if (Event.current.type == EventType.Repaint)
            {
                level7door.fishCounter++;
                fishInteracted = false;
            }
        }
        else if(level7door.fishCounter == 3 && fishInteracted)
        {
            GUILayout.Label("Maybe if you try one more time");
            if (Event.current.type == EventType.Repaint)
            {
                level7door.fishCounter++;
                fishInteracted = false;
            }
        }
        else if(level7door.fishCounter == 4 && fishInteracted)
        {
            GUILayout.Label("You're running out of time to fix this");
            if (Event.current.type == EventType.Repaint)
            {
                level7door.fishCounter++;
                fishInteracted = false;
            }
        }
        GUILayout.EndArea();
    }
    
    void OnTriggerStay()
    {
        // GetKeyDown is true only during the frame the key went down; this runs each step inside
        // the trigger, so space can be pressed after walking in.
        if(Input.GetKeyDown("space"))
        {
            fishInteracted = true;
        }
    }
}
