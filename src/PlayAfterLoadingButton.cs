/*
 * At Start, runs Fading, which activates Botton after a three-second wait and then ends.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class PlayAfterLoadingButton : MonoBehaviour
{
	public GameObject Botton;

	void Start()
	{

		StartCoroutine("Fading");
	}

	IEnumerator Fading()
	{

		yield return new WaitForSeconds(3f);
		Botton.SetActive(true);
	}
}
