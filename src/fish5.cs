/*
 * Feeds this fish on a Space press inside its trigger once the shared count reaches 4, so it joins
 * from the second round; fishBool5 marks it fed.
 */
using UnityEngine;

public class fish5 : MonoBehaviour {
    public static bool fishBool5;

	void OnTriggerStay () {
        if (fishBool5 == false && level3door.fishfeedcount >= 4)
        {
            if (Input.GetKeyDown("space"))
            {
                fishBool5 = true;

                // Round two feeds fish1 to fish6 starting from 4, so six feedings bring the count
                // to 10.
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
