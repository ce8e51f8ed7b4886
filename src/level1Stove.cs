using UnityEngine;

/// <summary>
/// Holds the stove-side dialogue and the stove flags that level1Door reads.
/// </summary>
public class level1Stove : MonoBehaviour
{
    public static int sVal2;
    public static int sVal3;

    void Start()
    {
    }

    /// <summary>
    /// Set only by this class's OnGUI, after the door has shown its first line (dVal1 above zero).
    /// </summary>
    public static bool checkStove = false;
    public static bool stoveOff = false;
    
    /// <summary>
    /// Each branch fires once: its guard flag or counter is changed in the same Repaint event. The
    /// stove lines therefore advance only after the door's counters do.
    /// </summary>
    void OnGUI() {

        GUILayout.BeginArea(new Rect(700, 600, 400, 400));



        if (checkStove == false && level1Door.dVal1 > 0)
        {
            GUILayout.Label("One of these days you’re going to fuck up.");
            if (Event.current.type == EventType.Repaint)
            {
                checkStove = true;
            }
        }
        else if (checkStove == true && level1Door.dVal2 > 0 && sVal2 == 0)
        {
            GUILayout.Label("Why did you check this again?");
            if (Event.current.type == EventType.Repaint)
            {
                sVal2 += 1;
            }
        }
        else if (checkStove == true && level1Door.dVal3 > 0 && sVal3 == 0)
        {
            GUILayout.Label("You’re making yourself late to dinner");
            if (Event.current.type == EventType.Repaint)
            {
                sVal3 += 1;
            }
        }

        GUILayout.EndArea();
    }

    void OnTriggerStay() {
        // GetKeyDown is true only in the frame Space was pressed; this runs each step inside the
        // trigger, so the key can come after the entry.
        if (Input.GetKeyDown("space"))
        {
            stoveOff = true;
        }
    }
}
