/*
 * Clicking this object sets open; the next frame plays doorOpen6 on Door, enables Sound and clears
 * the flag.
 */
using UnityEngine;

public class DoorButtonL041 : MonoBehaviour {
	
	public GameObject Door;
	public GameObject Sound;

	public bool open;
	// Update is called once per frame
	void Update () {
		if (open) {
			Door.GetComponent<Animation>().Play("doorOpen6");
			Sound.SetActive(true);
			open = false;
		}
	}

	void OnMouseDown(){
		open = true;
	}
}
