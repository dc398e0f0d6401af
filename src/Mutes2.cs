/*
 * A click sets open, and the next Update sets the global AudioListener.volume to 1, which is full
 * volume, then hides On and shows Off.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Mutes2 : MonoBehaviour
{
	public bool open = false;
	public GameObject On;
	public GameObject Off;

	void Update()
	{
		if (open == true)
		{
			AudioListener.volume = 1;
			On.SetActive(false);
			Off.SetActive(true);
			open = false;
		}
	}

	void OnMouseDown()
	{
		open = true;
	}
}
