/*
 * Feeds this fish on a Space press inside its trigger, with no wait on the count, so it can be fed
 * in every round; fishBool2 marks it fed and the count rises.
 */
using UnityEngine;

public class fish2 : MonoBehaviour {
    public static bool fishBool2;

	void OnTriggerStay () {
        if (fishBool2 == false)
        {
            if (Input.GetKeyDown("space"))
            {

                fishBool2 = true;

                level3door.fishfeedcount += 1;
                // The count equals at most one threshold, so one feeding sets at most one scene
                // flag.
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
