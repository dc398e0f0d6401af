/*
 * Clicking this object sets open; the next frame plays Door's open animation, enables Sound and
 * clears the flag.
 */
using UnityEngine;

public class DoorButtonL001 : MonoBehaviour {
	
	public GameObject Door;
	public GameObject Sound;
	
	public bool open;
	// Update is called once per frame
	void Update () {
		if (open) {
			Door.GetComponent<Animation>().Play("open_door_level_0");
			Sound.SetActive(true);
			open = false;
		}
	}

	void OnMouseDown(){
		open = true;
	}
}
