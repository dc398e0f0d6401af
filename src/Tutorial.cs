/*
 * Hides both tutorial hand hints once the player leaves this trigger.
 */
using UnityEngine;
using UnityEngine.UI;

public class Tutorial : MonoBehaviour {

    public GameObject Hand1;
    public GameObject Hand2;

    void OnTriggerExit(Collider col) {
        if (col.tag == "Player") {
            Hand1.SetActive(false);
            Hand2.SetActive(false);
        }
    }
}
