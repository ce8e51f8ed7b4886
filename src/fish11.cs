/*
 * Feeds this fish on a Space press inside its trigger once the shared count is at least 10, so it
 * joins in the third round; fishBool11 then marks it fed and the count rises.
 */
using UnityEngine;

public class fish11 : MonoBehaviour {
    public static bool fishBool11;

    void OnTriggerStay() {
        if (fishBool11 == false && level3door.fishfeedcount >= 10)
        {
            if (Input.GetKeyDown("space"))
            {
            fishBool11 = true;
            level3door.fishfeedcount += 1;
                // The count is at least 11 here, so only the check for 21 can set a scene flag.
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
