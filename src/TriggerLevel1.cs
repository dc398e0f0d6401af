/*
 * Loads the scene whose build index is nextlevel when the assigned button is clicked.
 */
using UnityEngine;
using UnityEngine.UI;

public class TriggerLevel1 : MonoBehaviour {
    public Button Level1;
    public int nextlevel;

    void Start () {
        Button mybutton = Level1.GetComponent<Button>();
        mybutton.onClick.AddListener(TaskOnClick);
    }

    void TaskOnClick (){
        // nextlevel is a build index, not a scene name.
        Application.LoadLevel(nextlevel);
    }
}
