/*
 * Feeds this fish once per round on a Space press inside its trigger: fishBool1 marks it fed and
 * the shared count rises by one.
 */
using UnityEngine;

public class fish1 : MonoBehaviour {
    public static bool fishBool1;

	void OnTriggerStay () {
        if (fishBool1 == false) {
            if (Input.GetKeyDown("space"))
            {
                fishBool1 = true;
                level3door.fishfeedcount += 1;
                // A count of exactly 4, 10 or 21 sets the matching scene flag, and each flag is
                // set only once.
                if (level3door.fishfeedcount == 4 && level3door.checkFishScene1 == false) {
                    level3door.checkFishScene1 = true;
                }
                else if(level3door.fishfeedcount == 10 && level3door.checkFishScene2 == false){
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
