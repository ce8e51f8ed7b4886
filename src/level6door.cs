/*
 * Builds a random order of chores at start and walks it on screen, one chore at a time, counting
 * the chores the player finishes. Start fills level6 with seven distinct values from 1 to 9. OnGUI
 * keeps a cursor, level6ArrListCount, into that array. It shows the chore at the cursor and moves
 * past it only once that chore's static flag is true; the flags live in PCBool, PlantsBool,
 * DishesBool, HandsBool, BedBool and LightsBool. Each counted flag is cleared, and taskCompletion
 * turns true once taskCount reaches seven.
 */
using UnityEngine;

public class level6door : MonoBehaviour
{
    
    /// <summary>
    /// Starts false and only the OnGUI walk sets it; it switches the header from the reminder to
    /// the exit line.
    /// </summary>
    public static bool taskCompletion = false;
    /// <summary>
    /// Cursor into level6: slots below it are done and never walked again. It ranges from 0 to 7,
    /// and at 7 the walk loop does not run.
    /// </summary>
    public static int level6ArrListCount = 0;
    /// <summary>
    /// Counts consumed chores; each case adds exactly one, so it reaches 7 as the cursor passes the
    /// last slot.
    /// </summary>
    public static int taskCount = 0;
    /// <summary>
    /// Chore number at the cursor while it waits for its flag, otherwise 0; the walk checks it to
    /// decide whether to stop.
    /// </summary>
    public static int currentTask = 0;
    /// <summary>
    /// Start fills it with distinct values from 1 to 9, each naming a switch case in OnGUI, and
    /// values not drawn are never asked. The order of the entries is the order the chores are asked
    /// in.
    /// </summary>
    public static int[] level6 = new int[7];

    // Use this for initialization
    void Start()
    {
        // Slot i has 9-i unused values left, and the draw picks one of them by rank, so no value
        // repeats across the seven slots.
        for(int i = 0; i < 7; i++)
        {
             // Range with int arguments excludes the upper bound, so the draw is 1 to 9-i.
             int numba = UnityEngine.Random.Range(1, 10 - i);
             // The earlier slots' values are passed in ascending order, and each one at or below
             // the draw bumps it up by one. With earlier slots 6 and 3 and a draw of 5: 3 ≤ 5 gives
             // 6, then 6 ≤ 6 gives 7. A slot takes at most i bumps, so it stays within 1 to 9.
             for(int j = 1; j <= numba; j++)
             {
                 // IndexOf searches only the first i slots, the ones already filled; for slot 0
                 // the count is 0, nothing is found, and the draw is kept as is.
                 if(System.Array.IndexOf(level6, j, 0, i) >= 0)
                 {
                      numba++;
                 }
             }
             // The array is static, so each Start overwrites the order that every reader of
             // level6door.level6 sees.
             level6[i] = numba;
 
         }
    }

    /// <summary>
    /// OnGUI can run several times per frame, so everything here runs again on each call; the walk
    /// resumes at level6ArrListCount.
    /// </summary>
    void OnGUI()
    {
        // All labels below stack inside this 400 by 400 pixel area at 700, 600; the EndArea at the
        // bottom pairs with it.
        GUILayout.BeginArea(new Rect(700, 600, 400, 400));
        if(!taskCompletion)
        {
            // Drawn on every call until completion, above whatever chore label the walk adds.
            GUILayout.Label("We can’t leave yet. If you forgot the stove, what else did you forget?");
        }
        // Walks the checklist once per call, from the cursor.
        {
            // Marks that the do-while in a case has counted; it is set back to false after each
            // chore, so the next case starts clear.
            bool checkBool = false;
            // Starts at the cursor, so finished slots are skipped; when several flags are already
            // true, one call counts several chores in a row.
            for(int i = level6ArrListCount; i < 7; i++)
            {
                // Each value picks one chore. Values 7 to 9 repeat the texts of 1 to 3 but read
                // the second flag of each class (pcInteract2, plantsBool2, dishesBool2), so a
                // chore that appears twice needs two separate flags set.
                switch(level6[i])
                {
                        case 1:  GUILayout.Label("Do you have any emails");
                            currentTask = 1;
                                 // Leaves the case, with the chore still asked, until the static
                                 // flag is true.
                            if(!PCBool.pcInteract1) break;
                                 // The flag was just tested true, so the body runs once: taskCount
                                 // goes up by one and checkBool ends the loop.
                                 do{
                                            if(PCBool.pcInteract1){
                                            taskCount++;
                                            checkBool = true;
                                            }
                                 }while(!checkBool);
                                 checkBool = false;
                            // Back to 0, so the check after the switch lets the cursor advance
                            // past this slot.
                            currentTask = 0;
                            // Cleared once counted, so one interaction counts only once;
                            // level8door reads the same field and sees it cleared.
                            PCBool.pcInteract1 = false;
                             break;
                        // Cases 2 to 9 follow the same steps as case 1: label, currentTask, stop
                        // unless the flag is set, then count, reset and clear the flag.
                        case 2:  GUILayout.Label("Water the plants");
                            currentTask = 2;
                            if(!PlantsBool.plantsBool1) break;
                                 do{
                                            if(PlantsBool.plantsBool1){
                                            taskCount++;
                                            checkBool = true;
                                            }
                                 }while(!checkBool);
                                checkBool = false;
                            currentTask = 0;
                            PlantsBool.plantsBool1 = false;
                             break;
                        case 3:  GUILayout.Label("Do the dishes");
                            currentTask = 3;
                            if(!DishesBool.dishesBool1) break;
                                 do{
                                            if(DishesBool.dishesBool1){
                                            taskCount++;
                                            checkBool = true;
                                            }
                                 }while(!checkBool);
                                 checkBool = false;
                            currentTask = 0;
                           DishesBool.dishesBool1 = false;
                             break;
                        case 4:  GUILayout.Label("Have you washed your hands?");
                            currentTask = 4;
                            if(!HandsBool.handsBool1) break;
                                 do{
                                            if(HandsBool.handsBool1){
                                            taskCount++;
                                            checkBool = true;
                                            }
                                 }while(!checkBool);
                                 checkBool = false;
                            currentTask = 0;
                            HandsBool.handsBool1 = false;
                             break;
                        case 5:  GUILayout.Label("Make the bed");
                             currentTask = 5;
                             if(!BedBool.bedBool1) break;
                                 do{
                                            if(BedBool.bedBool1){
                                            taskCount++;
                                            checkBool = true;
                                            }
                                 }while(!checkBool);
                                 checkBool = false;
                            currentTask = 0;
                            BedBool.bedBool1 = false;
                             break;
                        case 6:  GUILayout.Label("Did you turn off the lights");
                             currentTask = 6;
                             if(!LightsBool.lightsBool1) break;
                                 do{
                                            if(LightsBool.lightsBool1){
                                            taskCount++;
                                            checkBool = true;
                                            }
                                 }while(!checkBool);
                                 checkBool = false;
                            currentTask = 0;
                            LightsBool.lightsBool1 = false;
                             break;
                        case 7:  GUILayout.Label("Do you have any emails");
                             currentTask = 7;
                             if(!PCBool.pcInteract2) break;
                                 do{
                                            if(PCBool.pcInteract2){
                                            taskCount++;
                                            checkBool = true;
                                            }
                                 }while(!checkBool);
                                 checkBool = false;
                            currentTask = 0;
                            PCBool.pcInteract2 = false;
                             break;
                        case 8:  GUILayout.Label("Water the plants");
                             currentTask = 8;
                             if(!PlantsBool.plantsBool2) break;
                                 do{
                                            if(PlantsBool.plantsBool2){
                                            taskCount++;
                                            checkBool = true;
                                            }
                                 }while(!checkBool);
                                 checkBool = false;
                            currentTask = 0;
                            PlantsBool.plantsBool2 = false;
                             break;
                        case 9:  GUILayout.Label("Do the dishes");
                             currentTask = 9;
                             if(!DishesBool.dishesBool2) break;
                                 do{
                                            if(DishesBool.dishesBool2){
                                            taskCount++;
                                            checkBool = true;
                                            }
                                 }while(!checkBool);
                                 checkBool = false;
                            currentTask = 0;
                           DishesBool.dishesBool2 = false;
                             break;
                        
                }
                // The walk stops at a chore still asked; a later call resumes at this slot.
                if(currentTask != 0) break;
                // Reached only after the slot's chore was counted, so the cursor moves one slot
                // forward per chore.
                level6ArrListCount++;

                // With seven slots and one count per slot, taskCount reaches 7 exactly when the
                // last slot is consumed: after slots 0 to 6 are counted, the cursor is 7 and this
                // sets completion.
                if(taskCount == 7){
                      taskCompletion = true;
                }
            
            
            
            }
           
        }

        // Set once all seven chores have counted.
        if(taskCompletion){
                // Shown on every call after completion; by then the cursor is 7 and the walk draws
                // no chore labels.
                GUILayout.Label("leave through the bathroom");
        }
        GUILayout.EndArea();
    }
}
