/*
 * Shows the fish prompt until level7fish raises the shared fishCounter above zero.
 */
using UnityEngine;

public class level7door : MonoBehaviour
{
    /// <summary>
    /// Starts at 0; level7fish raises it by one per interaction.
    /// </summary>
    public static int fishCounter;

    void OnGUI()
    {
        GUILayout.BeginArea(new Rect(700, 600, 400, 400));
        if(fishCounter == 0)
        {
            GUILayout.Label("Did you feed the fish?");
        }
        GUILayout.EndArea();
    }
}
