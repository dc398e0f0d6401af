/*
 * Mutes all game audio when the assigned button is clicked, also hiding the On object and showing
 * Off.
 */
using UnityEngine;
using UnityEngine.UI;

public class SoundBottonOff : MonoBehaviour {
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
            // AudioListener.volume is global, so this silences every audio source.
            AudioListener.volume = 0;

            open = false;
        }
    }
}
