/*
 * A click sets Off, and the next Update plays "Pult_molnB" on Perec's Animation and activates
 * Perec2. Off is then cleared, so each click acts once.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Pult_molnB : MonoBehaviour
{

	public GameObject Perec;
	public GameObject Perec2;
	public bool Off = false;
   
     void Update () 
    {
       if (Off == true)
       {
       		Perec.GetComponent<Animation>().Play("Pult_molnB");
       		Perec2.SetActive(true);
			
			  Off = false;
       }
    }
    
    void OnMouseDown()
    {
		Off = true;
    }
}
