/*
 * A click sets open, and the next Update hides OffBotton, then clears open and loads the scene
 * whose build index is nextlevel.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Levels : MonoBehaviour
{
	public int nextlevel;
	public bool open = false;
	public GameObject OffBotton;

	void Update()
	{
		if (open == true)
		{
			OffBotton.SetActive(false);
			SceneManager.LoadScene(nextlevel);
			open = false;

		}
	}

	void OnMouseDown()
	{
		open = true;
	}
}
