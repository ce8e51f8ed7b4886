/*
 * Feeds this fish on a Space press inside its trigger once the shared count has reached 10, so it
 * joins only in the third round; fishBool7 marks it fed.
 */
using UnityEngine;

public class fish7 : MonoBehaviour {
    public static bool fishBool7;

	void OnTriggerStay () {
        if (fishBool7 == false && level3door.fishfeedcount >= 10)
        {
            if (Input.GetKeyDown("space"))
            {
            fishBool7 = true;

            // Round three feeds all eleven fish starting from 10, which brings the count to 21.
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
