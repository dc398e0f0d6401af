/*
 * On click, the next Update selects quality level 1 and shows OnBotton in place of OffBotton.
 */
using UnityEngine;
using UnityEngine.UI;

public class GrQualityMedium : MonoBehaviour {
    public bool open;
    public GameObject OffBotton;
    public GameObject OnBotton;

    // Update is called once per frame
    void Update()
    {

        if (open == true)
        {

            // Index 1 is the second quality level in the project's list.
            QualitySettings.SetQualityLevel(1);
            OffBotton.SetActive(false);
            OnBotton.SetActive(true);
            open = false;
        }
    }

    void OnMouseDown()
    {
        open = true;
    }
}
