/*
 * Runs the same task list as level2door, but with five distinct tasks and no contact gate, so it
 * draws from the first frame. Start fills level4 with five distinct numbers from 1 to 9. OnGUI
 * shows the prompt of each slot from the cursor and sets currentTask so the matching interaction
 * script accepts Space; a set flag is counted and cleared, and the walk moves to the next slot in
 * the same call. Five counts bring the closing line.
 */
using UnityEngine;

public class level4door : MonoBehaviour {
    /// <summary>
    /// True after five counts; it hides the opening line and shows the closing one.
    /// </summary>
    public static bool taskCompletion = false;
    /// <summary>
    /// Index of the first slot not counted yet; only the walk in OnGUI moves it.
    /// </summary>
    public static int level4ArrListCount = 0;
    /// <summary>
    /// Counted tasks; each slot adds one, so the count can reach 5.
    /// </summary>
    public static int taskCount = 0;
    /// <summary>
    /// Task now asked, or 0; PCBool, PlantsBool and the other task scripts check it along with the
    /// other doors' values.
    /// </summary>
    public static int currentTask = 0;
    /// <summary>
    /// Five task numbers, distinct, each from 1 to 9, filled once in Start.
    /// </summary>
    public static int[] level4 = new int[5];
    // Use this for initialization
    void Start ()
	{
			// Each pick is bumped past the values already chosen; slot i is drawn from 1 to 9-i, so it
			// stays within 1 to 9.
			for(int i = 0;i < 5;i++)
		    {
			    int Rand = Random.Range(1,10 - i); //randomly generates a number between 1 and 9-i
			    // Rand becomes the Rand-th value unused by earlier slots. For the last slot with
			    // {3, 1, 7, 2} before it and Rand 3: j = 1, 2 and 3 each bump it, to 4, 5 and 6,
			    // and 6 is stored, the third of 4, 5, 6, 8, 9.
			    for(int j = 1;j <= Rand;j++)
			    {
				    if(System.Array.IndexOf(level4, j, 0, i) >= 0) //checks the values up to the "new" one, in ascending order, against the earlier slots (i)
				    {
					    Rand++;
				    }
		
			    }

                level4[i] = Rand; //doesn't set the value of the Array until ALL the checks have been made
                							
            }
		
	}

    void OnGUI()
    {
        GUILayout.BeginArea(new Rect(700, 600, 400, 400));

        // Shown on every call until the fifth count, above the current prompt.
        if (!taskCompletion)
        {
            GUILayout.Label("We can’t leave yet. If you forgot the stove, what else did you forget?");
        }

        {
            // Shared by all the counting loops; each case puts it back to false.
            bool task = false;

            // Walks the five drawn tasks in order from the cursor, showing each prompt and stopping
            // at the first whose flag is not set yet.
            for (int i = level4ArrListCount; i < 5; i++)
            {
                // Values are 1 to 9, so one case always matches.
                switch (level4[i])
                {
                    case 1:
                        GUILayout.Label("Do you have any emails");
                        currentTask = 1;

                        // Leaves the case, with the task still asked, until the interaction script
                        // sets the flag for the current task.
                        if (!PCBool.pcInteract1) break;
                        // Entered only with pcInteract1 set, so one pass counts the task and ends
                        // the loop.
                        do
                        {
                            if (PCBool.pcInteract1)
                            {
                                taskCount++;
                                task = true;
                            }
                        }
                        while (task == false);
                        task = false;
                        // Zero lets the walk go on and stops this door matching the PC script's
                        // task 1 check.
                        currentTask = 0;
                        // Cleared so a later use of the same flag, here or in level2door, needs
                        // its own press.
                        PCBool.pcInteract1 = false;
                        break;
                    case 2:
                        GUILayout.Label("Water the plants");
                        currentTask = 2;

                        if (!PlantsBool.plantsBool1) break;
                        do
                        {
                            if (PlantsBool.plantsBool1)
                            {
                                taskCount++;
                                task = true;
                            }
                        }
                        while (task == false);
                        task = false;
                        currentTask = 0;
                        PlantsBool.plantsBool1 = false;
                        break;
                    case 3:
                        GUILayout.Label("Do the dishes");
                        currentTask = 3;

                        if (!DishesBool.dishesBool1) break;
                        do
                        {
                            if (DishesBool.dishesBool1)
                            {
                                taskCount++;
                                task = true;
                            }
                        }
                        while (task == false);
                        task = false;
                        currentTask = 0;
                        DishesBool.dishesBool1 = false;
                        break;
                    case 4:
                        GUILayout.Label("Have you washed your hands?");
                        currentTask = 4;

                        // The hands flag comes from Raytrace in HandsBool, not from a press, but
                        // it is counted the same way.
                        if (!HandsBool.handsBool1) break;
                        do
                        {
                            if (HandsBool.handsBool1)
                            {
                                taskCount++;
                                task = true;
                            }
                        }
                        while (task == false);
                        task = false;
                        currentTask = 0;
                        HandsBool.handsBool1 = false;
                        break;
                    case 5:
                        GUILayout.Label("Make the bed");
                        currentTask = 5;

                        if (!BedBool.bedBool1) break;
                        do
                        {
                            if (BedBool.bedBool1)
                            {
                                taskCount++;
                                task = true;
                            }
                        }
                        while (task == false);
                        task = false;
                        currentTask = 0;
                        BedBool.bedBool1 = false;
                        break;
                    case 6:
                        GUILayout.Label("Did you turn off the lights");
                        currentTask = 6;

                        if (!LightsBool.lightsBool1) break;
                        do
                        {
                            if (LightsBool.lightsBool1)
                            {
                                taskCount++;
                                task = true;
                            }
                        }
                        while (task == false);
                        task = false;
                        currentTask = 0;
                        LightsBool.lightsBool1 = false;
                        break;
                    // Same prompt as task 1, but a separate flag that PCBool sets only while task
                    // 7 is asked.
                    case 7:
                        GUILayout.Label("Do you have any emails");
                        currentTask = 7;

                        if (!PCBool.pcInteract2) break;
                        do
                        {
                            if (PCBool.pcInteract2)
                            {
                                taskCount++;
                                task = true;
                            }
                        }
                        while (task == false);
                        task = false;
                        currentTask = 0;
                        PCBool.pcInteract2 = false;
                        break;
                    case 8:
                        GUILayout.Label("Water the plants");
                        currentTask = 8;


                        if (!PlantsBool.plantsBool2) break;
                        do
                        {
                            if (PlantsBool.plantsBool2)
                            {
                                taskCount++;
                                task = true;
                            }
                        }
                        while (task == false);
                        task = false;
                        currentTask = 0;
                        PlantsBool.plantsBool2 = false;
                        break;
                    // Repeats the dishes prompt with DishesBool's second flag, which is set only
                    // while task 9 is asked.
                    case 9:
                        GUILayout.Label("Do the dishes");
                        currentTask = 9;

                        if (!DishesBool.dishesBool2) break;
                        do
                        {
                            if (DishesBool.dishesBool2)
                            {
                                taskCount++;
                                task = true;
                            }
                        }
                        while (task == false);
                        task = false;
                        currentTask = 0;
                        DishesBool.dishesBool2 = false;
                        break;
                }
                // The walk stops at a task still asked; a later call resumes at this slot.
                if (currentTask != 0) break;
                // Only a counted slot gets here, so the cursor stops on any task not yet done.
                level4ArrListCount++;

                // Five slots each count once, so 5 means the list is finished.
                if (taskCount == 5)
                {
                    taskCompletion = true;
                }
            }


        }

        // Drawn from the call in which the fifth task counts, and on every call after.
        if (taskCompletion)
        {
            GUILayout.Label("You know, that clock could be wrong. The clock out in the hall might give you a more accurate time.");
        }

        GUILayout.EndArea();
    }
}
