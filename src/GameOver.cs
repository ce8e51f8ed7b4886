using UnityEngine;
using TMPro;

/// <summary>
/// Canvas starts hidden and shows once NoiseTimer reports Dead; nothing hides it again.
/// </summary>
public class GameOver : MonoBehaviour
{
    public NoiseTimer NoiseTimer;
   

    // Start is called before the first frame update
    void Start()
    {
        GetComponent<Canvas>().enabled = false;
    }

    // Update is called once per frame
    void Update()
    {
        if(NoiseTimer.Dead == true)
        {
            GetComponent<Canvas>().enabled = true;
        }
    }
}
