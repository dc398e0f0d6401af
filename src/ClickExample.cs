/*
 * Hooks the Pause button so that a click shows the Menu object and hides the Sticks object.
 */
using UnityEngine;
using UnityEngine.UI;

public class ClickExample: MonoBehaviour {
	
	public Button Pause;

	public GameObject Menu;
	public GameObject Sticks;
	void Start()
	{
		Button btn = Pause.GetComponent<Button>();
		btn.onClick.AddListener (TaskOnClick);
	}
	void TaskOnClick()
	{
		Menu.SetActive (true);
		Sticks.SetActive (false);
	}
}
