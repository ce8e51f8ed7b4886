/*
 * Feeds this fish on a Space press inside its trigger once the shared count is at least 4, so it
 * joins from the second round; fishBool6 marks it fed.
 */
using UnityEngine;

public class fish6 : MonoBehaviour {
    public static bool fishBool6;

	void OnTriggerStay () {
        if (fishBool6 == false && level3door.fishfeedcount >= 4)
        {
            if (Input.GetKeyDown("space"))
            {
            fishBool6 = true;

            // Counts from here start at 5, so only 10 or 21 can set a scene flag.
            level3door.fishfeedcount += 1;
                if (level3door.fishfeedcount == 4 && level3door.checkFishScene1 == false)
                {
                    level3door.checkFishScene1 = true;
                }
                else if (level3door.fishfeedcount == 10 && level3door.checkFishScene2 == false)
                {
                    level3door.checkFishScene2 = true;
                }
                else if (level3door.fishfeedcount == 21 && level3door.checkFishScene3 == false)
                {
                    level3door.checkFishScene3 = true;
                }
            }
        }
	}
}
