/*
 * A click on this object sets Off, and the next Update activates Sound, plays "Pult_moln" on
 * Perec's Animation, and deactivates all eight lovuski objects.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class LastLevelPerecRed : MonoBehaviour
{

	public GameObject Perec;
	public GameObject lovuski1;
	public GameObject lovuski2;
	public GameObject lovuski3;
	public GameObject lovuski4;
	public GameObject lovuski5;
	public GameObject lovuski6;
	public GameObject lovuski7;
	public GameObject lovuski8;
	public bool Off = false;
	public GameObject Sound;
   
     void Update () 
    {
       // Off is cleared at the end of the block, so each click runs it once. Perec must carry an
       // Animation component with that clip, because GetComponent returns null otherwise.
       if (Off == true)
       {
       		Sound.SetActive(true);
       		Perec.GetComponent<Animation>().Play("Pult_moln");
       		  lovuski1.SetActive(false);
			  lovuski2.SetActive(false);
			  lovuski3.SetActive(false);
			  lovuski4.SetActive(false);
			  lovuski5.SetActive(false);
			  lovuski6.SetActive(false);
			  lovuski7.SetActive(false);
			  lovuski8.SetActive(false);
			  Off = false;
       }
    }
    
    void OnMouseDown()
    {
		Off = true;
    }
}
