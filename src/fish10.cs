/*
 * Feeds this fish on a Space press inside its trigger, but only once the shared count has reached
 * 10; fishBool10 then marks it fed and the count rises by one.
 */
using UnityEngine;

public class fish10 : MonoBehaviour {
    public static bool fishBool10;

	void OnTriggerStay () {
        if (fishBool10 == false && level3door.fishfeedcount >= 10) {
            if (Input.GetKeyDown("space"))
        {
            fishBool10 = true;
            level3door.fishfeedcount += 1;
                // After the increment the count is above 10, so of the three checks only 21 can
                // match.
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
