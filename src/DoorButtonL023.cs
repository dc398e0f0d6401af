using UnityEngine;

public class DoorButtonL023 : MonoBehaviour {
	
	public GameObject Door;
	public bool open;
	// Update is called once per frame
	void Update () {
		// Set by a click; plays doorOpen3 once, then resets.
		if (open) {
			Door.GetComponent<Animation>().Play("doorOpen3");
			open = false;
		}
	}

	void OnMouseDown(){
		open = true;
	}
}
