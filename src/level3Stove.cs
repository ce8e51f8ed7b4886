using UnityEngine;

public class level3Stove : MonoBehaviour
{
    /// <summary>
    /// Set once the third fish milestone is reached; level3door reads it to pick its final line.
    /// </summary>
    public static bool fDVal;

    void OnGUI()
    {

        GUILayout.BeginArea(new Rect(700, 600, 400, 400));

        // Depends only on the last fish milestone, not on any stove interaction.
        if (level3door.checkFishScene3 == true)
        {
            GUILayout.Label("You forgot to feed this fish.");
            // Set only in the Repaint event, so the Layout event does not skip the door's stove line.
            if (Event.current.type == EventType.Repaint)
            {
                fDVal = true;
            }

        }

        GUILayout.EndArea();
    }
}
