/*
 * A click sets Off, and the next Update plays "Pult_molnY" on Perec's Animation and activates
 * Perec1. Off is then cleared, so each click acts once.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Pult_molnY : MonoBehaviour
{

	public GameObject Perec;
	public GameObject Perec1;
	public bool Off = false;
   
     void Update () 
    {
       if (Off == true)
       {
       		Perec.GetComponent<Animation>().Play("Pult_molnY");
       		Perec1.SetActive(true);
			
			  Off = false;
       }
    }
    
    void OnMouseDown()
    {
		Off = true;
    }
}
