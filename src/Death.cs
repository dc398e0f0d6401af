/*
 * When a Player-tagged collider enters this trigger, hides OffButton and then shows RestartButton
 * and DeathMenu, each step after a 0.1-second wait.
 */
using UnityEngine;
using System.Collections;

public class Death : MonoBehaviour {
	
	public GameObject DeathMenu;
	public GameObject RestartButton;
	public GameObject OffButton;
	
	private void OnTriggerEnter(Collider col)
	{
		if (col.tag == "Player") {
			StartCoroutine ("Dead");
		}
		Debug.Log("DeathMenu");
	}
	IEnumerator Dead()
	{
		yield return new WaitForSeconds (0.1f);
		OffButton.SetActive (false);
		yield return new WaitForSeconds(0.1f);
		RestartButton.SetActive (true);
		DeathMenu.SetActive(true);
	}
}
