/*
 * At Start, hooks TaskOnClick to MainButton's onClick, so each click loads the scene at build
 * index nextlevel.
 */
using UnityEngine;
using UnityEngine.UI;

public class MainMenuButton : MonoBehaviour 
{
    public Button MainButton;

    public int nextlevel;
    
    void Start () 
    {
    	Button btn = MainButton.GetComponent<Button>();
         btn.onClick.AddListener(TaskOnClick);
    }

	void TaskOnClick()
	{
		Application.LoadLevel(nextlevel);
	}
}
