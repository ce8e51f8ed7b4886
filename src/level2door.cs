/*
 * Draws a list of three tasks picked at random once a body touches this door, and counts them as
 * the player does them. Start fills level2 with three distinct task numbers from 1 to 9. Each
 * OnGUI call walks the slots from the cursor: it shows a slot's prompt and sets currentTask, which
 * the interaction scripts check before they accept Space; once that script sets its flag, the task
 * is counted, the flag cleared and the cursor moved on. After three counts the closing line
 * replaces the opening one.
 */
using UnityEngine;

public class level2door : MonoBehaviour {

    /// <summary>
    /// Chooses between the opening and the closing line in OnGUI.
    /// </summary>
    public static bool taskCompletion = false;
    /// <summary>
    /// Index of the first slot not yet done; each walk starts here, and it moves past a slot only
    /// once that slot is counted.
    /// </summary>
    public static int level2ArrListCount = 0;
    /// <summary>
    /// Tasks counted so far, one per finished slot; compared only against 3.
    /// </summary>
    public static int taskCount = 0;
    /// <summary>
    /// Number of the task now asked, or 0 between tasks; the interaction scripts accept Space only
    /// while some door's value matches theirs.
    /// </summary>
    public static int currentTask = 0;

    //Task numbers:
    //1 - PC Interacted
    //2 - Plant Watered
    //3 - Dishes Washed 
    //4 - Hands Washed
    //5 - Bed Checked
    //6 - Lights Turned Off
    //7 - Computer Interacted
    //8 - Plant Watered
    //9 - Dishes Washed 

    public static int[] level2 = new int[3];
    /// <summary>
    /// True while a body touches this door; while it is false OnGUI draws only its empty area and
    /// the cursor does not move.
    /// </summary>
    public static bool doStuff = false;

    // Use this for initialization
	void Start ()
	{
			// Rand is turned into the Rand-th value not used in earlier slots. With earlier slots
			// {2, 5} and Rand 4: j = 2 bumps it to 5, j = 5 bumps it to 6, and 6 is stored, the
			// fourth of 1, 3, 4, 6. So the three values are distinct and at most 9.
			for(int i = 0;i < 3;i++)
		    {
			    int Rand = Random.Range(1,8); //randomly generates a number between 1 and 7
			    for(int j = 1;j <= Rand;j++)
			    {
				    if(System.Array.IndexOf(level2, j, 0, i) >= 0) //checks the values up to the "new" one, in ascending order, against the earlier slots (i)
				    {
					    // Bumping rather than redrawing keeps the loop to at most 7 + i steps.
					    Rand++;
				    }
		
			    }

                level2[i] = Rand; //doesn't set the value of the Array until ALL the checks have been made
                							
            }
		
	}

   void OnGUI()
    {
        GUILayout.BeginArea(new Rect(700, 600, 400, 400));

        // Away from the door the cursor and currentTask keep their values, so the walk resumes
        // where it stopped.
        if (doStuff == true) {
            if (!taskCompletion)
            {
                GUILayout.Label("We can’t leave yet. If you forgot the stove, what else did you forget?");
            }

            {
                // Local flag for the counting loops below; each one sets it and each case resets
                // it to false.
                bool task = false;

                // The bound is the array length, 3, so the walk ends after the last slot.
                for (int i = level2ArrListCount; i < level2.Length; i++) {
                    switch (level2[i])
                    {
                        // Case numbers match the task list above; each case shows its prompt and
                        // reads the flag of the interaction script for that task.
                        case 1:
                            GUILayout.Label("Do you have any emails");
                            currentTask = 1;

                            // Leaves the case, with the task still asked, until the interaction
                            // script sets the flag; a later call comes back to it.
                            if (!PCBool.pcInteract1) break;
                            // Reached only with pcInteract1 already set, so the body runs once: it
                            // counts the task and ends the loop.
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
                            // Zero lets the walk move on past this slot and no longer matches the
                            // PC script's check against this door.
                            currentTask = 0;
                            // Clearing the flag means a later slot or door that uses the same flag
                            // waits for a new Space press.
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
                        // HandsBool sets its flag from Raytrace rather than from a Space press,
                        // but the case is handled the same way.
                        case 4:
                            GUILayout.Label("Have you washed your hands?");
                            currentTask = 4;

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
                        // Task 7 reuses the email prompt but reads pcInteract2, so it needs a
                        // press of its own even after task 1.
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
                        // Tasks 8 and 9 likewise repeat prompts 2 and 3 with the second plant and
                        // dish flags.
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
                    // Reached only for a counted slot, so the cursor never skips a task that is
                    // not done.
                    level2ArrListCount++;

                    // Each slot counts once, so 3 means all three slots are done.
                    if (taskCount == 3)
                    {
                        taskCompletion = true;
                    }
                }


            }

            // Set once the third task has counted.
            if (taskCompletion) {
				GUILayout.Label("They’re all there without you.They’re talking about you."); 
            }
        }

        GUILayout.EndArea();
    }

    /// <summary>
    /// Any collision starts the list; no collider filter is checked.
    /// </summary>
    void OnCollisionEnter() {
        doStuff = true;
        Debug.Log("doStuff set to true");
    }

    /// <summary>
    /// Leaving hides the list again but keeps its progress.
    /// </summary>
    void OnCollisionExit() {
        doStuff = false;
    }

}
