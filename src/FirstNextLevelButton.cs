/*
 * Clicking the UI button starts a coroutine that enables FadeLavelOut, waits 1.1 seconds, then
 * loads scene index nextlevel.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class FirstNextLevelButton : MonoBehaviour {

    public Button MainButton;
	public GameObject FadeLavelOut;
    public int nextlevel;

    // Use this for initialization
    void Start () {
	
        Button btn = MainButton.GetComponent<Button>();
        btn.onClick.AddListener(TaskOnClick);
    }

		void TaskOnClick()
    {
		StartCoroutine("FadingLevelOut");
        
    }

	IEnumerator FadingLevelOut()
	{
		FadeLavelOut.SetActive(true);
		// The wait gives the enabled object time to play before the scene is replaced.
		yield return new WaitForSeconds(1.1f);
		SceneManager.LoadScene(nextlevel);
	}

}
