/*
 * Plays a timed sequence of six dialog objects over the Bg backdrop, showing each for three
 * seconds in turn, then loads the scene nextlevel.
 */
using UnityEngine;
using System.Collections;

public class Dialog : MonoBehaviour {

	public GameObject dialog1;
	public GameObject dialog2;
	public GameObject dialog3;
	public GameObject dialog4;
	public GameObject dialog5;
	public GameObject dialog6;

	public GameObject Bg;

	public int nextlevel;
	// Use this for initialization
	void Start ()
	
	{
		StartCoroutine ("APlay");
	}
	IEnumerator APlay ()
	
	{
		Bg.SetActive (true);
		dialog1.SetActive (true);
		yield return new WaitForSeconds (3f);
		dialog1.SetActive (false);
		// Each dialog is switched off just before the next is switched on, so the sequence swaps
		// one for the next at every step.
		dialog2.SetActive (true);
		yield return new WaitForSeconds (3f);
		dialog2.SetActive (false);
		dialog3.SetActive (true);
		yield return new WaitForSeconds (3f);
		dialog3.SetActive (false);
		dialog4.SetActive (true);
		yield return new WaitForSeconds (3f);
		dialog4.SetActive (false);
		dialog5.SetActive (true);
		yield return new WaitForSeconds (3f);
		dialog5.SetActive (false);
		dialog6.SetActive (true);
		yield return new WaitForSeconds (3f);
		// Reached eighteen seconds after Start (six waits of 3 seconds); the sixth dialog is left
		// shown until the scene changes.
		Application.LoadLevel (nextlevel);
	}
	
}
