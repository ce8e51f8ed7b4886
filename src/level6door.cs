using UnityEngine;

public class level6door : MonoBehaviour
{
    
    /// <summary>
    /// Statics keep their values across scene loads, so these stay set until something resets them.
    /// </summary>
    public static bool taskCompletion = false;
    public static int level6ArrListCount = 0;
    public static int taskCount = 0;
    public static int currentTask = 0;
    /// <summary>
    /// One slot per chore line on the checklist; each entry picks a case in OnGUI's switch.
    /// </summary>
    public static int[] level6 = new int[7];

    // Use this for initialization
    void Start()
    {
        // Fills all 7 slots once, when the object starts.
        for(int i = 0; i < 7; i++)
        {
             // Range with int arguments excludes the upper bound, so the draw is 1 to 7.
             int numba = UnityEngine.Random.Range(1, 8);
             // Each earlier slot whose value is at or below the draw bumps it up by one. With
             // earlier slots 3 and 6 and a draw of 5: 5 ≥ 3 gives 6, then 6 ≥ 6 gives 7. A slot
             // can therefore reach 7 plus its index, up to 13.
             for(int j = 0; j < i; j++)
             {
                 if(numba >= level6[j])
                 {
                      numba++;
                 }
             }
             level6[i] = numba;
 
         }
    }

    /// <summary>
    /// OnGUI can run several times per frame, so everything here, including the waiting loops, runs
    /// again on each call.
    /// </summary>
    void OnGUI()
    {
        GUILayout.BeginArea(new Rect(700, 600, 400, 400));
        // Shown only until all seven chores are counted.
        if(!taskCompletion)
        {
            GUILayout.Label("We can’t leave yet. If you forgot the stove, what else did you forget?");
        }
        // Walks the whole checklist, repeating until taskCompletion is set.
        do
        {
            bool checkBool = false;
            for(int i = 0; i < 7; i++)
            {
                // Values 1 to 9 each name a chore and its completion flag. Any other value draws
                // no label and adds nothing to taskCount.
                switch(level6[i])
                {
                        case 1:  GUILayout.Label("Do you have any emails");
                            currentTask = 1;
                                 // Re-reads the static flag until it is true, inside this one
                                 // OnGUI call.
                                 do{
                                            if(PCBool.pcInteract1){
                                            taskCount++;
                                            checkBool = true;
                                            }
                                 }while(!checkBool);
                                 // Cleared so the next chore's waiting loop starts from false.
                                 checkBool = false;
                            currentTask = 0;
                            // Consumes the flag so the same interaction is not counted for a later
                            // slot.
                            PCBool.pcInteract1 = false;
                             break;
                        case 2:  GUILayout.Label("Water the plants");
                            currentTask = 2;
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
                        // Same prompt as case 1, but waits on the second PC flag.
                        case 7:  GUILayout.Label("Do you have any emails");
                             currentTask = 7;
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
                        // Same prompt as case 2, but waits on the second plants flag.
                        case 8:  GUILayout.Label("Water the plants");
                             currentTask = 8;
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
                        // Same prompt as case 3, but waits on the second dishes flag.
                        case 9:  GUILayout.Label("Do the dishes");
                             currentTask = 9;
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

                // Uses an exact match, so the level completes only when seven chores have been
                // counted, one per slot.
                if(taskCount == 7){
                      taskCompletion = true;
                }
            
            
            
            }
           
        }while(!taskCompletion);

        // Always true once the outer loop has exited.
        if(taskCompletion){
                GUILayout.Label("leave through the bathroom");
        }
        GUILayout.EndArea();
    }
}
