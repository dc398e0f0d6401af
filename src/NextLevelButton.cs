/*
 * Clicking MainButton shows Dialog and starts FadingLevelOut. That coroutine waits 17 seconds,
 * activates FadeLavelOut, waits 1.1 seconds more, and then loads the scene at build index
 * nextlevel.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class NextLevelButton : MonoBehaviour
{
   public Button MainButton;

    public int nextlevel;
    public GameObject Dialog;
    public GameObject FadeLavelOut;
    
    void Start () 
    {
    	Button btn = MainButton.GetComponent<Button>();
         btn.onClick.AddListener(TaskOnClick);
    }

	void TaskOnClick()
	{
		
		StartCoroutine("FadingLevelOut");
		Dialog.SetActive(true);
	}
	

	/// <summary>
	/// The scene change comes about 18.1 seconds (17 + 1.1) after the click. Each further click
	/// starts another copy of this coroutine.
	/// </summary>
	IEnumerator FadingLevelOut()
	{
		Dialog.SetActive(true);
		yield return new WaitForSeconds(17);
		FadeLavelOut.SetActive(true);
		yield return new WaitForSeconds(1.1f);
		SceneManager.LoadScene(nextlevel);
	}

	
}
