using UnityEngine;

public class PlayerCharacter : MonoBehaviour
{
    public bool gameOver;
    public NoiseTimer noiseTimer;

    // Start is called before the first frame update
    void Start()
    {
        gameOver = false;    
    }

    // Update is called once per frame
    void Update()
    {
        // GetComponent returns the first NoiseTimer on noiseTimer's own GameObject.
        if(noiseTimer.GetComponent<NoiseTimer>().Dead == true)
        {
            gameOver = true;
        }
    }
}
