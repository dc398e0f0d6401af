/*
 * A click sets a flag, and the next Update plays doorOpen7 on the door and enables the sound
 * object.
 */
using UnityEngine;

public class DoorButtonL071 : MonoBehaviour {

	public GameObject Door;
	public GameObject Sound;
	public bool open = false;


    // Update is called once per frame
    void Update()
    {

        if (open == true)
        {
            Door.GetComponent<Animation>().Play("doorOpen7");
            Sound.SetActive(true);
            // The flag is reset so each click plays the animation only once.
            open = false;
        }
    }

    void OnMouseDown()
    {
        open = true;
    }
}
