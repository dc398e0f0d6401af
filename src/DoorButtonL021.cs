/*
 * Clicking this object sets open; the next frame plays doorOpen2 on Door, enables Sound and clears
 * the flag.
 */
using UnityEngine;

public class DoorButtonL021 : MonoBehaviour {
	
	public GameObject Door;
	public GameObject Sound;

	public bool open;
	// Update is called once per frame
	void Update () {
		if (open) {
			Door.GetComponent<Animation>().Play("doorOpen2");
			Sound.SetActive(true);
			open = false;
		}
	}

	void OnMouseDown(){
		open = true;
	}
}
