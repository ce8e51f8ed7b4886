/*
 * Builds a random order of all nine chores at start, then walks it on screen one chore at a time
 * beneath a taunt that changes after the first frame. Start fills level8 with the values 1 to 9 in
 * shuffled order. OnGUI moves the cursor level8ArrListCount past each slot whose static chore flag
 * is true, counting that chore and clearing its flag. It reads the same flags as level6door but
 * keeps its own counters. Nine counted chores set taskCompletion, which hides both taunts.
 */
using UnityEngine;

public class level8door : MonoBehaviour
{
    
    /// <summary>
    /// Turns true once taskCount reaches 9; both taunt branches need it false, so after completion
    /// neither is drawn.
    /// </summary>
    public static bool taskCompletion = false;
    /// <summary>
    /// Slot index the walk resumes from; it only moves forward, from 0 up to 9.
    /// </summary>
    public static int level8ArrListCount = 0;
    /// <summary>
    /// One per consumed chore; every slot holds a distinct chore, so 9 means the whole array was
    /// walked.
    /// </summary>
    public static int taskCount = 0;
    /// <summary>
    /// Taunt stage: at 0 the first taunt is drawn, at 1 the second set; only the first branch
    /// raises it.
    /// </summary>
    public static int dVal = 0;
    /// <summary>
    /// Nonzero only while the walk is stopped on a chore whose flag is still false.
    /// </summary>
    public static int currentTask = 0;
    /// <summary>
    /// Nine slots; slot i draws from 1 to 9-i, so after at most i bumps it stays within 1 to 9.
    /// </summary>
    public static int[] level8 = new int[9];

    // Use this for initialization
    void Start()
    {
        // Nine slots draw from nine values, so the last slot has one choice left (Range(1, 2)
        // gives 1), and the array ends as a full shuffle of 1 to 9.
        for(int i = 0; i < 9; i++)
        {
             int numba = UnityEngine.Random.Range(1, 10 - i);
             for(int j = 1; j <= numba; j++)
             {
                 // Only slots 0 to i-1 are searched, so values left in later slots by an earlier
                 // Start never bump the draw.
                 if(System.Array.IndexOf(level8, j, 0, i) >= 0)
                 {
                      numba++;
                 }
             }
             level8[i] = numba;
 
         }
    }

    void OnGUI()
    {
        // Every label drawn in this call stacks vertically inside this screen rectangle, taunts
        // first, then chore labels.
        GUILayout.BeginArea(new Rect(700, 600, 400, 400));
        // dVal goes from 0 to 1 in the first Repaint event, so the first taunt is drawn only in the
        // first frame and the second set is drawn on every frame after that.
        if(!taskCompletion && dVal==0)
        {
            GUILayout.Label("You honestly thought you were going to leave the house today? That’s funny.");
            if (Event.current.type == EventType.Repaint)
            {
                // This is the only place dVal changes, so after one step it stays at 1 from then
                // on.
                dVal++;
            }
        }
        else if(!taskCompletion && dVal==1)
        {
            GUILayout.Label("You’re still trying? Good luck.");
            GUILayout.Label("It’s a good thing you’re an expert at wasting everyone’s time.");
            GUILayout.Label("Oh, and animal cruelty.");
        }
        {
            // Flag for the counting loop inside each case; it is set false again before the next
            // slot.
            bool checkBool = false;
            // Runs from the saved cursor; counted slots are not revisited, and at 9 nothing runs.
            for(int i = level8ArrListCount; i < 9; i++)
            {
                // All nine values occur, so every case is reached once per full walk, including 7
                // to 9, which reuse the texts of 1 to 3 with the second flag of PCBool, PlantsBool
                // and DishesBool.
                switch(level8[i])
                {
                        case 1:  GUILayout.Label("Do you have any emails");
                            currentTask = 1;
                            // Unless the flag is set, the switch ends here with currentTask
                            // nonzero, which halts the walk after the switch.
                            if(!PCBool.pcInteract1) break;
                                 // The flag was true a line earlier, so one pass counts the chore
                                 // and ends the loop.
                                 do{
                                            if(PCBool.pcInteract1){
                                            taskCount++;
                                            checkBool = true;
                                            }
                                 }while(!checkBool);
                                 checkBool = false;
                            currentTask = 0;
                            // Cleared after counting, so a flag consumed here is also false for
                            // level6door, and one interaction counts only once.
                            PCBool.pcInteract1 = false;
                             break;
                        // Cases 2 to 9 follow the same steps as case 1, each with its own flag.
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
                // Runs only after a counted chore, since a waiting chore leaves the loop just
                // above.
                level8ArrListCount++;

                // If every flag is already set, one call clears all nine slots, takes taskCount
                // from 0 to 9 and sets completion in the same pass.
                if(taskCount == 9){
                      taskCompletion = true;
                }
            
            
            
            }
           
        }

        if(taskCompletion){
        }
        GUILayout.EndArea();
    }
}
