/*
 * Restores full game audio when the assigned button is clicked, also hiding the On object and
 * showing Off.
 */
using UnityEngine;
using UnityEngine.UI;

public class SoundBottons : MonoBehaviour {

    public Button MainButton;
    public bool open = false;

    public GameObject On;
    public GameObject Off;

    void Start () {
        Button mybutton = MainButton.GetComponent<Button>();
        mybutton.onClick.AddListener(TaskOnClick);
    }

    /// <summary>
    /// Only flags the request; Update applies the global volume change on the next frame.
    /// </summary>
    void TaskOnClick () {
        On.SetActive(false);
        Off.SetActive(true);
        open = true;
    }

    void Update () {
        if(open) {
            // Sets the global listener volume back to full, undoing a mute.
            AudioListener.volume = 1;

            open = false;
        }
    }
}
