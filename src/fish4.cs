/*
 * Feeds this fish on a Space press inside its trigger with no count gate, so it takes part in
 * every round; fishBool4 marks it fed and the count rises.
 */
using UnityEngine;

public class fish4 : MonoBehaviour {
    public static bool fishBool4;

	void OnTriggerStay () {
        if (fishBool4 == false)
        {
            if (Input.GetKeyDown("space"))
            {

                fishBool4 = true;

                level3door.fishfeedcount += 1;
                // If this is the fourth feeding, checkFishScene1 is set and level3door then clears
                // fish1 to fish4.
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
