using UnityEngine;

public class image12 : MonoBehaviour
{
    public popUpMaster popMaster;
    public Vector3 MessagePos = new Vector3();

    // Start is called before the first frame update
    void Start()
    {
        // Zero scale hides it but keeps Update running.
        GetComponent<RectTransform>().localScale = new Vector3(0f,0f,0f);
        Vector3 startPos = new Vector3(Random.Range(100f,500f),Random.Range(50f,400f),0f);
        GetComponent<RectTransform>().anchoredPosition3D = startPos;

    }

    // Update is called once per frame
    void Update()
    {
        // Shown from count 12 on; nothing here hides it again.
        if(popMaster.popUpNumber >= 12)
        {
            GetComponent<RectTransform>().localScale = new Vector3(1f,1f,1f);
        }
    }
}
