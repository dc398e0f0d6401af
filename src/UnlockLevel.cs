/*
 * When the player enters, raises the saved level progress and shows the final menu.
 */
using UnityEngine;

public class UnlockLevel : MonoBehaviour {

    public int Unlocknextlevel;
    public GameObject FinalMenu;

    void OnTriggerEnter(Collider col) {
        if (col.tag == "Player") {
            // Never lowers progress: saved 2 with Unlocknextlevel 3 becomes 3, while saved 5 stays
            // 5.
            if (PlayerPrefs.GetInt("LevelSave") < Unlocknextlevel)
                PlayerPrefs.SetInt("LevelSave", Unlocknextlevel);

            FinalMenu.SetActive(true);
            Debug.Log("Menu");
        }
    }
}
