/*
 * Drives level flow from a NoiseTimer's progress: each frame it turns the timer value into a popup
 * count and, once the timer reports Dead, reloads the current scene or loads the next one by build
 * index.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class MasterScript : MonoBehaviour
{
    public int popupCount;
    public float timerValue;
    public int resetCounter;
    public NoiseTimer Timer;

    void Awake () {
        // Unity ignores targetFrameRate while vSync is on, so vSyncCount is set to 0 on the next
        // line for the 60 fps cap to hold.
        Application.targetFrameRate = 60;
        QualitySettings.vSyncCount = 0;
    }

    void SetCursorState()
    {
        Cursor.lockState = CursorLockMode.Locked;
    }

    // Start is called before the first frame update
    void Start()
    {
        Cursor.lockState = CursorLockMode.Locked;
        resetCounter = 0;
        popupCount = 0;
    }

    // Update is called once per frame
    void Update()
    {
        // The checks run in order and later ones overwrite earlier ones, so popupCount ends as the
        // highest 10-step threshold passed, capped at 10; e.g. 35 gives 3, and exactly 20 gives 1
        // because the tests are strict.
        if(Timer.timerValue > 10f)
        {
            popupCount = 1;
        }
        
        if(Timer.timerValue > 20f)
        {
            popupCount = 2;
        }
        
        if(Timer.timerValue > 30f)
        {
            popupCount = 3;
        }
        
        if(Timer.timerValue > 40f)
        {
            popupCount = 4;
        }
        
        if(Timer.timerValue > 50f)
        {
            popupCount = 5;
        }
        
        if(Timer.timerValue > 60f)
        {
            popupCount = 6;
        }
        
        if(Timer.timerValue > 70f)
        {
            popupCount = 7;
        }
        
        if(Timer.timerValue > 80f)
        {
            popupCount = 8;
        }
        
        if(Timer.timerValue > 90f)
        {
            popupCount = 9;
        }
        
        if(Timer.timerValue > 100f)
        {
            popupCount = 10;
        }
        
        // These two branches exclude each other on resetCounter, so a dead timer triggers exactly
        // one scene load per frame.
        if(Timer.Dead == true && resetCounter != 1)
        {
            ResetLevel();
        }
        
        if(Timer.Dead == true && resetCounter == 1)
        {
            NextLevel();
        }
    }

    void ResetLevel()
    {
        SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex);
    }

    void NextLevel()
    {
        // Needs a scene at buildIndex + 1 in the build settings.
        SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex + 1);
    }
}
