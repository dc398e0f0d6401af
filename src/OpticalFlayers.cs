/*
 * Turns Ai on shortly after the player enters this trigger; on exit swaps Ai for AO, which
 * switches off two seconds later.
 */
using UnityEngine;
using System.Collections;

public class OpticalFlayers: MonoBehaviour {

	public GameObject Ai;
	public GameObject AO;
	
	private void OnTriggerEnter(Collider col)
	{
		if (col.tag == "Player") {
			StartCoroutine("AI");
		}
	}
	IEnumerator AI()
	{
		yield return new WaitForSeconds (0.1f);
		Ai.SetActive (true);
	}
	private void OnTriggerExit(Collider col)
	{
		if (col.tag == "Player") {
			StartCoroutine ("AOO");
		}
	}
	IEnumerator AOO()
	{
		yield return new WaitForSeconds (0.1f);
		Ai.SetActive (false);
		AO.SetActive (true);
		// Re-entering during this wait does not stop the coroutine, so AO still switches off on
		// schedule.
		yield return new WaitForSeconds (2f);
		AO.SetActive (false);
	}
}
