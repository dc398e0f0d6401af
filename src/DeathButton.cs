/*
 * Registers a click listener on MainButton that loads the scene with build index nextlevel.
 */
using UnityEngine;

using UnityEngine.UI;
	
public class DeathButton : MonoBehaviour {

	public Button MainButton;
	public int nextlevel;
	void Start()
	{
		Button btn = MainButton.GetComponent<Button>();
		btn.onClick.AddListener (TaskOnClick);
	}
	void TaskOnClick()
	{
		Application.LoadLevel (nextlevel);
	}
}
