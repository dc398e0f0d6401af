/*
 * At Start, runs Fading, which waits 1.5 seconds, then deactivates fade and logs "FadeOff".
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class OffFade : MonoBehaviour 
{

    public GameObject fade;
   
    
   
	void Start()
	{
		StartCoroutine("Fading");
	}
	
	IEnumerator Fading()
	{
		yield return new WaitForSeconds(1.5f);
		fade.SetActive(false);
		Debug.Log("FadeOff");
	}
}
