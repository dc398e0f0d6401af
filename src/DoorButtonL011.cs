/*
 * Clicking this object sets open; the next frame plays doorOpen on Door, enables Sound and clears
 * the flag.
 */
using UnityEngine;

public class DoorButtonL011 : MonoBehaviour {
	
	public GameObject Door;
	public GameObject Sound;
	
	public bool open;
	// Update is called once per frame
	void Update () {
		if (open) {
			Door.GetComponent<Animation>().Play("doorOpen");
			Sound.SetActive(true);
			open = false;
		}
	}

	void OnMouseDown(){
		open = true;
	}
}
