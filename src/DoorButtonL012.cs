/*
 * Clicking this object sets open; the next frame plays OffPole on Door and PerecOn on Perec, then
 * the flag stays cleared.
 */
using UnityEngine;

public class DoorButtonL012 : MonoBehaviour {
	
	public GameObject Door;
	public GameObject Perec;

	public bool open;
	// Update is called once per frame
	void Update () {
		if (open) {
			Door.GetComponent<Animation>().Play("OffPole");
			open = false;
			Perec.GetComponent<Animation>().Play("PerecOn");

		}		
	}

	void OnMouseDown(){
		open = true;
	}
}
