/*
 * A click sets open, and the next Update plays "MenuCameraAutors" on Camera's Animation, activates
 * Iskra and Iskra2, and clears open so the block runs once.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class MenuCameraPlayAutors : MonoBehaviour
{
	public GameObject Camera;
	public GameObject Iskra;
	public GameObject Iskra2;
	public bool open = false;

	void Update()
	{
		if (open == true)
		{
			Camera.GetComponent<Animation>().Play("MenuCameraAutors");
			Iskra.SetActive(true);
			Iskra2.SetActive(true);
			open = false;
		}
	}

	void OnMouseDown()
	{
		open = true;
	}
}
