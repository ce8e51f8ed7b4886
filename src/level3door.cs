/*
 * Draws the fish-feeding lines for the current round and reopens the fish for the next. fish1 to
 * fish4 bring the count to 4; while it is exactly 4 this clears their flags, so six fish from
 * fish1 to fish6 reach 10; at exactly 10 it clears those six for the third round.
 */
using UnityEngine;

public class level3door : MonoBehaviour {
    /// <summary>
    /// Total feedings so far; the fish scripts add to it and set the scene flags at 4, 10 and 21.
    /// </summary>
    public static int fishfeedcount;
    public static bool checkFishScene1;
    public static bool checkFishScene2;
    public static bool checkFishScene3;

	void Start ()
	{
	}
	
    void OnGUI() {

        GUILayout.BeginArea(new Rect(700, 600, 400, 400));

        if (checkFishScene1 == false )
        {
            GUILayout.Label("Healthy beta fish are fed four times a day. I suppose you’re just settling for a moderately malnourished one.");
        }
        else if (checkFishScene1 == true && fishfeedcount >= 4 && fishfeedcount < 10) {
            GUILayout.Label("Healthy betas are fed six times a day.");
            // Once a fish is fed in round two the count passes 4 and the clearing stops, so that
            // fish stays fed.
            if(fishfeedcount == 4){
                fish1.fishBool1 = false;
                fish2.fishBool2 = false;
                fish3.fishBool3 = false;
                fish4.fishBool4 = false;

            }
		} else if (checkFishScene2 == true && fishfeedcount >= 10 && fishfeedcount < 21) {
            GUILayout.Label("Healthy betas are fed twelve times a day.");
            if(fishfeedcount == 10) {
                fish1.fishBool1 = false;
                fish2.fishBool2 = false;
                fish3.fishBool3 = false;
                fish4.fishBool4 = false;
                fish5.fishBool5 = false;
                fish6.fishBool6 = false;
            } 
        } else if (checkFishScene3 == false && fishfeedcount < 21 && fishfeedcount >= 10){
            GUILayout.Label("Feed the fish, then you can leave.");
            if(fishfeedcount == 21){
                fish1.fishBool1 = false;
                fish2.fishBool2 = false;
                fish3.fishBool3 = false;
                fish4.fishBool4 = false;
                fish5.fishBool5 = false;
                fish6.fishBool6 = false;
                fish7.fishBool7 = false;
                fish8.fishBool8 = false;
                fish9.fishBool9 = false;
                fish10.fishBool10 = false;
                fish11.fishBool11 = false;

            }
        }
        else if (checkFishScene3 == true && fishfeedcount == 21 && level3Stove.fDVal == false)
        {
            GUILayout.Label("I think you left the stove on.");

        }
        else if (checkFishScene3 == true && level3Stove.fDVal == true)
        {
            GUILayout.Label("I can’t believe you’re going to make us late to dinner because of a fucking fish.");
        }

        GUILayout.EndArea();
    }
}
