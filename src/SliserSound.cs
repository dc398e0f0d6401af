/*
 * At Start, runs APlay, an endless loop that steps through six objects at 0.4-second intervals.
 * slice1 to slice3 switch on one by one, then slBack1 to slBack3, after which all three slice
 * objects switch off and the cycle restarts.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class SliserSound : MonoBehaviour
{

   public GameObject slice1;
   public GameObject slice2;
   public GameObject slice3;
   public GameObject slBack1;
   public GameObject slBack2;
   public GameObject slBack3;

   void Start()
   {
   		StartCoroutine("APlay");
   }

   IEnumerator APlay()
	{
	    while (true)
	    {
	    	// The slBack objects are cleared at the top of each pass, in the same frame that
	    	// slice1 turns on. One full cycle therefore lasts 2.4 seconds: six waits of 0.4.
	    	slBack3.SetActive(false);
	        slBack2.SetActive(false);
	        slBack1.SetActive(false);
	        slice1.SetActive(true);
	        yield return new WaitForSeconds(0.4f);
	        slice2.SetActive(true);
	        yield return new WaitForSeconds(0.4f);
	        slice3.SetActive(true);
	        yield return new WaitForSeconds(0.4f);
	        slBack1.SetActive(true);
	        yield return new WaitForSeconds(0.4f);
	        slBack2.SetActive(true);
	        yield return new WaitForSeconds(0.4f);
	        slBack3.SetActive(true);
	        yield return new WaitForSeconds(0.4f);
	        slice1.SetActive(false);
	        slice2.SetActive(false);
	        slice3.SetActive(false);
	    }
	 } 
}
