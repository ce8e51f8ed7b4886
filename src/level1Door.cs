using UnityEngine;

public class level1Door : MonoBehaviour
{
    /// <summary>
    /// Static counters shared with level1Stove. Each one counts how many times its line of dialogue
    /// has been shown.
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

        // The same screen rectangle is used by the other dialogue scripts, so their labels stack
        // in one area.
        GUILayout.BeginArea(new Rect(700, 600, 400, 400));

        // OnGUI can run more than once per frame, so each call moves the counters on. The first
        // two lines therefore flash past quickly.
        if (!level1Stove.checkStove && dVal1 == 0)
        {
            GUILayout.Label("Did you turn off the stove?");
            dVal1 += 1;
        }
        else if (!level1Stove.checkStove && dVal1 == 1)
        {
            GUILayout.Label("You’re going to burn the whole building down.");
            dVal1 += 1;
        }
        else if (level1Stove.checkStove && dVal2 == 0 && level1Stove.sVal2 == 0)
        {
            GUILayout.Label("Are you sure it’s off?");
            dVal2 += 1;
        }
        else if (level1Stove.checkStove && dVal2 >= 0 && level1Stove.sVal2 >= 0)
        {
            GUILayout.Label("But are you sure?");
            dVal3 += 1;
        }
        else if (level1Stove.checkStove && dVal3 > 0 && level1Stove.sVal3 > 0 && level1Stove.stoveOff == false)
        {
            GUILayout.Label("Thank god you have your priorities straight.");
            dVal4 += 1;
        }
        else if (level1Stove.checkStove && dVal4 == 1 && level1Stove.stoveOff == false)
        {
            GUILayout.Label("I didn’t raise you to behave like this.");
        }

        GUILayout.EndArea();
    }
}
