/*
 * Draws the door's half of a stove conversation. Each line is guarded by static counters here and
 * in level1Stove, and each counter moves in a Repaint event, which lets the stove's next line
 * through; the stove's lines in turn open the door's next ones. The final line has no counter and
 * stays until level1Stove.stoveOff is set.
 */
using UnityEngine;

public class level1Door : MonoBehaviour
{
    /// <summary>
    /// dVal1 to dVal4 count how far the door's lines have got; level1Stove reads dVal1 to dVal3.
    /// </summary>
    public static int dVal1;
    public static int dVal2;
    public static int dVal3;
    public static int dVal4;

    void Start()
    {
    }

    void OnGUI()
    {

        GUILayout.BeginArea(new Rect(700, 600, 400, 400));

        // OnGUI runs for a Layout and then a Repaint event each frame; only the Repaint event moves
        // the counters on, so each line is laid out and painted in the same frame.
        if (!level1Stove.checkStove && dVal1 == 0)
        {
            GUILayout.Label("Did you turn off the stove?");
            if (Event.current.type == EventType.Repaint)
            {
                dVal1 += 1;
            }
        }
        else if (!level1Stove.checkStove && dVal1 == 1)
        {
            GUILayout.Label("You’re going to burn the whole building down.");
            if (Event.current.type == EventType.Repaint)
            {
                dVal1 += 1;
            }
        }
        else if (level1Stove.checkStove && dVal2 == 0 && level1Stove.sVal2 == 0)
        {
            GUILayout.Label("Are you sure it’s off?");
            if (Event.current.type == EventType.Repaint)
            {
                dVal2 += 1;
            }
        }
        else if (level1Stove.checkStove && dVal3 == 0 && level1Stove.sVal3 == 0)
        {
            GUILayout.Label("But are you sure?");
            if (Event.current.type == EventType.Repaint)
            {
                dVal3 += 1;
            }
        }
        else if (level1Stove.checkStove && dVal3 > 0 && dVal4 == 0 && level1Stove.sVal3 > 0 && level1Stove.stoveOff == false)
        {
            GUILayout.Label("Thank god you have your priorities straight.");
            if (Event.current.type == EventType.Repaint)
            {
                dVal4 += 1;
            }
        }
        else if (level1Stove.checkStove && dVal4 == 1 && level1Stove.stoveOff == false)
        {
            // Drawn on every call with no counter change, so it stays up until stoveOff is set.
            GUILayout.Label("I didn’t raise you to behave like this.");
        }

        GUILayout.EndArea();
    }
}
