using UnityEngine;

public class Raytrace : MonoBehaviour
{
    public float taskDistance;
    /// <summary>
    /// Static, so every Raytrace shares it and each one's Start resets it. A miss never clears it.
    /// </summary>
    public static bool isInteractive;

    // Start is called before the first frame update
    void Start()
    {
        isInteractive = false;
        taskDistance = 10f;
    }

    // Update is called once per frame
    void Update()
    {
        SelectItem();
    }

    void SelectItem() {
        if (Input.GetMouseButtonDown(0)) {
            RaycastHit hit;
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);

            // Only hits within taskDistance, 10 units from Start, count.
            if (Physics.Raycast(ray, out hit, taskDistance)) {

                if (hit.collider.gameObject.tag == "task") {
                    isInteractive = true;
                }
            }
        }
    }
}
