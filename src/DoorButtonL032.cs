/*
 * Clicking this object sets open; the next frame plays doorOpen5 on Door, enables Sound and clears
 * the flag.
 */
using UnityEngine;

public class DoorButtonL032 : MonoBehaviour {
	
	public GameObject Door;
	public GameObject Sound;
	
	public bool open;
	// Update is called once per frame
	void Update () {
		if (open) {
			Door.GetComponent<Animation>().Play("doorOpen5");
			Sound.SetActive(true);
			open = false;
		}
	}

	void OnMouseDown(){
		open = true;
	}
}
