/*
 * At Start, hooks TaskOnClick to the button held in Pause. Each click hides PlayFalse and shows
 * PauseTrue. It then plays "StickLeftIn" and "StickRifhtIn" on the sticks and "PauseMenuOut" on
 * Menu, mirroring PauseButton.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class PlayButton : MonoBehaviour
{
    public Button Pause;
    public GameObject Menu;
    public GameObject PlayFalse;
    public GameObject PauseTrue;
    public GameObject LeftStick;
    public GameObject RightStick;
    
    void Start () 
    {
    	Button btn = Pause.GetComponent<Button>();
         btn.onClick.AddListener(TaskOnClick);
    }

	void TaskOnClick()
	{
		PlayFalse.SetActive(false);
		PauseTrue.SetActive(true);
		LeftStick.GetComponent<Animation>().Play("StickLeftIn");
		RightStick.GetComponent<Animation>().Play("StickRifhtIn");   
		Menu.GetComponent<Animation>().Play("PauseMenuOut");
	}

	
}
