/*
 * Reacts to a collider tagged "Player" entering this trigger by running Reclama, which tries to
 * show an Appodeal ad, waits one second, then hides PeredReclama and deactivates Trigger.
 */
using AppodealAds.Unity.Api;
using AppodealAds.Unity.Common;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class HowManyDeath : MonoBehaviour
{
    public GameObject Trigger;
	public GameObject PeredReclama;
	
	void OnTriggerEnter(Collider col)
	    {	
	        if (col.tag == "Player")
	        {
				// The coroutine runs up to its first wait before the next line executes, so the ad
				// call comes before PeredReclama is activated.
				StartCoroutine("Reclama");
				PeredReclama.SetActive(true);
			}
		}
		
	IEnumerator Reclama()
	{
		Debug.Log("ReclamaStart");
		// Types 128, 2 and 1 are checked in that order, and only the first loaded one is shown; if
		// none is loaded, no ad is shown and the timed steps still run.
		if (Appodeal.isLoaded(128))
		{
				Appodeal.show(128);
		}

		else if (Appodeal.isLoaded (2))
		{
				Appodeal.show(2);
		}

		else if (Appodeal.isLoaded (1))
		{
				Appodeal.show(1);
		}

		yield return new WaitForSeconds(1);
		PeredReclama.SetActive(false);
		Debug.Log("PeredReclamaOff");
		Trigger.SetActive(false);
	}
}
