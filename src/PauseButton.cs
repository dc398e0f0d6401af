/*
 * At Start, hooks TaskOnClick to the Pause button. Each click activates MenuPause and PlayTrue and
 * hides PauseFalse. It then plays "StickLeftOut" and "StickRifhtOut" on the stick objects and
 * "PauseMenuIn" on Menu.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class PauseButton : MonoBehaviour
{
    public Button Pause;
    public GameObject Menu;
    public GameObject MenuPause;
    public GameObject PlayTrue;
    public GameObject PauseFalse;
    public GameObject LeftStick;
    public GameObject RightStick;
    
    
    void Start () 
    {
    	Button btn = Pause.GetComponent<Button>();
         btn.onClick.AddListener(TaskOnClick);
    }

	void TaskOnClick()
	{
		MenuPause.SetActive(true);
        PlayTrue.SetActive(true);
        PauseFalse.SetActive(false);
        LeftStick.GetComponent<Animation>().Play("StickLeftOut");
        RightStick.GetComponent<Animation>().Play("StickRifhtOut");
        Menu.GetComponent<Animation>().Play("PauseMenuIn");
	}

	
}
