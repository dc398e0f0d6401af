/*
 * On click, the next Update selects quality level 2 and shows OnBotton in place of OffBotton.
 */
using UnityEngine;
using UnityEngine.UI;

public class GrQualityHigh : MonoBehaviour {

    public bool open;
    public GameObject OffBotton;
    public GameObject OnBotton;



    // Update is called once per frame
    void Update()
    {

        if (open == true)
        {

            // Index 2 is the third quality level in the project's list.
            QualitySettings.SetQualityLevel(2);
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
