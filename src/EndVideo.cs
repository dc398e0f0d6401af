/*
 * Every frame it checks the three objects, and once all of them are active at the same time it
 * loads the scene at build index 13.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class EndVideo : MonoBehaviour {
    public GameObject Perec1;
    public GameObject Perec2;
    public GameObject Perec3;

    // Update is called once per frame
    void Update()
    {
        if(Perec1.activeSelf== true && Perec2.activeSelf == true && Perec3.activeSelf == true)
    {
            Application.LoadLevel(13);           
        }
    }
}
