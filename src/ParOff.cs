/*
 * A click sets Off, and the next Update plays "trub_cran" on Ventil's Animation, deactivates Par
 * and Sound, activates Soundon, and then clears Off.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class ParOff : MonoBehaviour
{

	public GameObject Ventil;
	public GameObject Par;
	public GameObject Sound;
	public GameObject Soundon;
	public bool Off = false;

	void Update()
	{
		if (Off == true)
		{
			Ventil.GetComponent<Animation>().Play("trub_cran");
			Par.SetActive(false);
			Sound.SetActive(false);
			Soundon.SetActive(true);
			Off = false;
		}
	}

	void OnMouseDown()
	{
		Off = true;
	}
}
