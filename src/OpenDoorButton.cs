/*
 * Start disables ani and enables yourcanvas. Press plays sound at this object's position, enables
 * ani, hides yourcanvas, and schedules removal of the Text button.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class OpenDoorButton : MonoBehaviour
{
    public Button Text;
    public AudioClip sound;
    public Animator ani;
    public Canvas yourcanvas;

	void Start()
	{
		Text = Text.GetComponent<Button>();
		ani.enabled = false;
		yourcanvas.enabled = true;
	}

    public void Press()
    {
        Text.enabled = true;
        AudioSource.PlayClipAtPoint(sound, transform.position);
        ani.enabled = true;
        // Because Text was replaced by its Button component in Start, only that component is
        // destroyed after one second, not its GameObject.
        Destroy(Text, 1);
        yourcanvas.enabled = false;
    }
}
