/*
 * Counterpart of MenuCameraPlay: a click sets open, and the next Update plays "MenuCameraPlayBack"
 * on Camera's Animation and deactivates Iskra and Iskra2.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class MenuCameraPlay1 : MonoBehaviour
{
	public GameObject Camera;
	public GameObject Iskra;
	public GameObject Iskra2;
	public bool open = false;

	void Update()
	{
		if (open == true)
		{
			Camera.GetComponent<Animation>().Play("MenuCameraPlayBack");
			Iskra.SetActive(false);
			Iskra2.SetActive(false);
			open = false;
		}
	}

	void OnMouseDown()
	{
		open = true;
	}
}
