/*
 * At startup it registers a click listener on the assigned UI button, and clicking that button
 * logs a message and quits the application.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class ExitButton : MonoBehaviour {

    public Button MainButton;
    
    // Use this for initialization
    void Start () {
	
        		Button btn = MainButton.GetComponent<Button>();
        btn.onClick.AddListener(TaskOnClick);
    }

		void TaskOnClick()
    {
            Debug.Log("ExitFinal");
            Application.Quit();
            

    }
}
