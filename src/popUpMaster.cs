using UnityEngine;

public class popUpMaster : MonoBehaviour {
    public int popUpNumber;
    public MasterScript Master;

	// Use this for initialization
	void Start () {
        // Reset to zero first; from the first frame on, Update copies the count from Master.
        popUpNumber = 0;
    }
	
	// Update is called once per frame
	void Update () {
        // Copied every frame, so this always mirrors Master.popupCount and must not be written
        // from elsewhere.
        popUpNumber = Master.popupCount;
	}
}
