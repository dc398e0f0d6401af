/*
 * While the player stands inside this trigger, shows an action icon and plays the door's
 * "doorOpen2" animation once on pressing E.
 */
using UnityEngine;
using UnityEngine.UI;

public class TriggerDoor2 : MonoBehaviour {
    public GameObject Door;
    public bool open = false;
    public Text Tip;
    public GameObject ActionIcon;

    void OnTriggerStay(Collider col) {
        if (col.tag == "Player") {
            ActionIcon.SetActive(true);
            // The open flag makes the animation play only once; later presses are ignored.
            if (Input.GetKeyDown (KeyCode.E) && open == false) {
                Door.GetComponent<Animation>().Play("doorOpen2");
                open = true;
            }
        }
    }
    /// <summary>
    /// Hides the icon again once the player leaves.
    /// </summary>
    void OnTriggerExit(Collider col) {
        if (col.tag == "Player") {
            ActionIcon.SetActive(false);
        }
    }
}
