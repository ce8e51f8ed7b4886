/*
 * Raises a noise value each physics step at a speed chosen from the scene's build index, flags
 * Dead once it passes 100, and maps it onto the player's AudioSource volume.
 */
using UnityEngine;
using TMPro;
using UnityEngine.SceneManagement;

public class NoiseTimer : MonoBehaviour
{
    public float timerValue;
    public bool timerRunning;
    public bool Dead;
    public float timeMultiplier;
    public int levelNumber;
    public float noiseVolume;
    public GameObject Player;
    public GameObject FPSCamera;
    

    // Start is called before the first frame update
    void Start()
    {
        noiseVolume = 0;
        // Scenes 1–9 are levels 1–9.
        levelNumber = SceneManager.GetActiveScene().buildIndex;
        timerValue = 0;
        Dead = false;
        timerRunning = true;
        
        // Build indices outside 1–9 match no branch, so timeMultiplier keeps its Inspector value.
        if(levelNumber == 1)
        {
            timeMultiplier = 1;
        }
        
        if(levelNumber == 2)
        {
            timeMultiplier = 1.3f;
        }
        
        if(levelNumber == 3)
        {
            timeMultiplier = 1.55f;
        }
        
        if(levelNumber == 4)
        {
            timeMultiplier = 1.75f;
        }
        
        if(levelNumber == 5)
        {
            timeMultiplier = 1.75f;
        }
        
        if(levelNumber == 6)
        {
            timeMultiplier = 1.99f;
        }
        
        if(levelNumber == 7)
        {
            timeMultiplier = 2.15f;
        }
        
        if(levelNumber == 8)
        {
            timeMultiplier = 2.26f;
        }
        
        if(levelNumber == 9)
        {
            timeMultiplier = 2.26f;
        }
        
        




    }

    void FixedUpdate()
    {
        

        if((timerRunning == true) && Dead == false)
        {
            // On level 1 this adds 0.05 per step, so passing 100 takes about 2000 steps; on level
            // 2 it adds 0.065, about 1539 steps.
            timerValue = timerValue + 0.05f*timeMultiplier;

            if(timerValue > 100f)
            {
                Dead = true;
            }

        }
        
        // Once Dead is set, the growth branch above stops running.
        if(Dead == true)
        {
            Debug.Log("ya dun fucked up");
        }

        Debug.Log(timerValue);

        // Scales 0–100 into a 0–1 volume; this runs even after Dead, so the volume holds at its
        // last value.
        noiseVolume = timerValue/100;
        Player.GetComponent<AudioSource>().volume = noiseVolume;
    }
}
