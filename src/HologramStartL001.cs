/*
 * The hologram is shown when a collider tagged Player enters this trigger and hidden when one
 * leaves.
 */
using UnityEngine;

public class HologramStartL001 : MonoBehaviour {
	public GameObject Hologram;
	


	void OnTriggerEnter (Collider col)
	{
		if(col.tag == "Player")
		{
			Hologram.SetActive (true);
		}
	}
	
	void OnTriggerExit(Collider col)
	{
	 if(col.tag == "Player")
		{
			Hologram.SetActive (false);
		}
	}
}
