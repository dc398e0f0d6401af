/*
 * A click sets a flag, and the next Update logs a message and quits the application.
 */
using UnityEngine;

public class Exit : MonoBehaviour {
	public bool open;

    // Update is called once per frame
    void Update()
    {
        if (open == true)
        {
            Debug.Log("ExitFinal");
            Application.Quit();
            
            open = false;
        }
    }

    void OnMouseDown()
    {
        open = true;
    }

}
