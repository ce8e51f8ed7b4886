/*
 * Feeds this fish on a Space press inside its trigger in any round, since there is no count gate;
 * fishBool3 marks it fed and the shared count rises by one.
 */
using UnityEngine;

public class fish3 : MonoBehaviour {
    public static bool fishBool3;

	void OnTriggerStay () {
        if (fishBool3 == false)
        {
            if (Input.GetKeyDown("space"))
            {
                // Setting the flag first means later presses in the trigger are ignored until
                // level3door clears it.
                fishBool3 = true;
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
