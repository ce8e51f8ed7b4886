/*
 * Feeds this fish on a Space press inside its trigger once the shared count has reached 10, the
 * third round; fishBool9 marks it fed and the count rises.
 */
using UnityEngine;

public class fish9 : MonoBehaviour {
    public static bool fishBool9;

	void OnTriggerStay () {
        if (fishBool9 == false && level3door.fishfeedcount >= 10)
        {
            if (Input.GetKeyDown("space"))
            {
                fishBool9 = true;
                level3door.fishfeedcount += 1;
                // Only 21 can match here, as the count is above 10 after the increment; that match
                // sets checkFishScene3.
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
