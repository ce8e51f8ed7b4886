/*
 * Shows one line for each door trigger the player enters, checking the doors in a fixed order.
 * Each doorBoolN class sets its static flag on entry. OnGUI tests the flags from door1 to door8
 * and draws the line for the first one that is set; in the Repaint event it clears that flag and
 * raises doorCounter. Only one line is drawn per call, so two flags set together show their lines
 * one after the other.
 */
using UnityEngine;

public class level9door : MonoBehaviour
{
    /// <summary>
    /// Starts at 0 and is only raised here, once for each line consumed.
    /// </summary>
    public static int doorCounter;

    void OnGUI()
    {
        GUILayout.BeginArea(new Rect(700, 600, 400, 400));
        // The else-if chain gives lower doors priority: with door1 and door3 both set, door1's
        // line shows first and door3's shows on a later frame.
        if(doorCounter >= 0 && doorBool1.door1==true)
        {
            GUILayout.Label("You already fucked up.");
            // Clearing the flag in the Repaint event, after the Layout event has laid out the same
            // line, shows each line in only the one frame that consumes it. Entering that door again
            // re-arms it.
            if (Event.current.type == EventType.Repaint)
            {
                doorCounter++;
                doorBool1.door1 = false;
            }
        }
        else if(doorCounter >= 0 && doorBool2.door2==true)
        {
            GUILayout.Label("There’s no changing it now.");
            if (Event.current.type == EventType.Repaint)
            {
                doorCounter++;
                doorBool2.door2 = false;
            }
        }
        else if(doorCounter >= 0 && doorBool3.door3==true)
        {
            GUILayout.Label("You’re not leaving the house today.");
            if (Event.current.type == EventType.Repaint)
            {
                doorCounter++;
                doorBool3.door3 = false;
            }
        }
        else if(doorCounter >= 0 && doorBool4.door4==true)
        {
            GUILayout.Label("I told you, there's no leaving the house today.");
            if (Event.current.type == EventType.Repaint)
            {
                doorCounter++;
                doorBool4.door4 = false;
            }
        }
        else if(doorCounter >= 0 && doorBool5.door5==true)
        {
            GUILayout.Label("You didn’t even finish feeding the fish.");
            if (Event.current.type == EventType.Repaint)
            {
                doorCounter++;
                doorBool5.door5 = false;
            }
        }
        else if(doorCounter >= 0 && doorBool6.door6==true)
        {
            GUILayout.Label("It died because of you.");
            if (Event.current.type == EventType.Repaint)
            {
                doorCounter++;
                doorBool6.door6 = false;
            }
        }
        else if(doorCounter >= 0 && doorBool7.door7==true)
        {
            GUILayout.Label("You failed it.");
            if (Event.current.type == EventType.Repaint)
            {
                doorCounter++;
                doorBool7.door7 = false;
            }
        }
        else if(doorCounter >= 0 && doorBool8.door8==true)
        {
            GUILayout.Label("You’re the only thing it had in the world and you failed it.");
            if (Event.current.type == EventType.Repaint)
            {
                doorCounter++;
                doorBool8.door8 = false;
            }
        }
        // Closes the area opened above on every call, whether or not a line was drawn.
        GUILayout.EndArea();

    }
}
