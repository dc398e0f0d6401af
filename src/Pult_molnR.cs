/*
 * A click sets Off, and the next Update plays "Pult_molnR" on Perec's Animation and activates
 * Perec3. Off is then cleared, so each click acts once.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Pult_molnR : MonoBehaviour
{

	public GameObject Perec;
	public GameObject Perec3;
	public bool Off = false;
   
     void Update () 
    {
       if (Off == true)
       {
       		Perec.GetComponent<Animation>().Play("Pult_molnR");
       		Perec3.SetActive(true);
			
			  Off = false;
       }
    }
    
    void OnMouseDown()
    {
		Off = true;
    }
}
