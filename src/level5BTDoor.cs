/*
 * Shows a line until something first enters this trigger; the static flag keeps it hidden from
 * then on.
 */
using UnityEngine;

public class level5BTDoor : MonoBehaviour {
    private static bool crossedDoor;

    void OnGUI() {
        GUILayout.BeginArea(new Rect(700, 600, 400, 400));

		if (!crossedDoor) {
            GUILayout.Label("Minimum sentence for water damage is 75 years. You’re welcome.");
		}

        GUILayout.EndArea();
	}

	void OnTriggerEnter () {
        if (!crossedDoor) {
		crossedDoor = true;
        }
	}
}
