/*
 * A click on this object sets Off, and the next Update activates Sound, plays "Pult_moln" on
 * Perec's Animation, and deactivates the five lovuski objects. Off is then cleared, so the block
 * runs once per click.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class LastLevelPerecBlue : MonoBehaviour
{

	public GameObject Perec;
	public GameObject lovuski1;
	public GameObject lovuski2;
	public GameObject lovuski3;
	public GameObject lovuski4;
	public GameObject lovuski5;
	public bool Off = false;
	public GameObject Sound;
   
     void Update () 
    {
       if (Off == true)
       {
       		Sound.SetActive(true);
       		Perec.GetComponent<Animation>().Play("Pult_moln");
       		  lovuski1.SetActive(false);
			  lovuski2.SetActive(false);
			  lovuski3.SetActive(false);
			  lovuski4.SetActive(false);
			  lovuski5.SetActive(false);
			  Off = false;
       }
    }
    
    void OnMouseDown()
    {
		Off = true;
    }
}
