using UnityEngine;

public class DoorButton : MonoBehaviour {
	
	public GameObject Door;
	
	public bool open;
	// Update is called once per frame
	void Update () {
		// Set by a click; plays doorOpen2 once, then resets.
		if (open) {
			Door.GetComponent<Animation>().Play("doorOpen2");
			open = false;
		}
	}

	void OnMouseDown(){
		open = true;
	}
}
