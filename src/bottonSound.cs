/*
 * Clicking this object shows the Sound object for four seconds, then hides it again.
 */
using UnityEngine;
using System.Collections;

public class bottonSound : MonoBehaviour {

public GameObject Sound;
 public bool open = false;

	void Update() {
		if(open == true) {
        	
        	// The click only sets a flag; Update turns it into the coroutine and clears it.
        	StartCoroutine("APlay");
         	open = false;
    	}

     }
IEnumerator APlay() { 
		Sound.SetActive(true);
        // Waits in scaled game time before hiding the sound object.
        yield return new WaitForSeconds( 4 );
        Sound.SetActive(false); 
        open = false;
   		}

void OnMouseDown () {

		open = true;
	}
}
