using UnityEngine;
using UnityEngine.SceneManagement;

public class movescript : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    /// <summary>
    /// Requires a collider on this object for the mouse click to register.
    /// </summary>
    private void OnMouseDown()
    {
        // Loads by build index, so it depends on the scene order in the build settings.
        SceneManager.LoadScene(1);
    }
}
