/*
 * Feeds this fish on a Space press inside its trigger, waiting until the shared count is at least
 * 10, the third round; fishBool8 then marks it fed.
 */
using UnityEngine;

public class fish8 : MonoBehaviour {
    public static bool fishBool8;

	void OnTriggerStay () {

        if (fishBool8 == false && level3door.fishfeedcount >= 10)
        {
            if (Input.GetKeyDown("space"))
            {
                // Setting the flag before counting leaves any further press in the trigger without
                // effect.
                fishBool8 = true;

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
