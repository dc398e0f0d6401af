/*
 * Thirty seconds after this object starts, loads the scene whose build index is level.
 */
using UnityEngine;
using System.Collections;

public class AvtoPlay: MonoBehaviour {
	
	public int level;
	
	// Use this for initialization
	void Start () 
	
	{
		StartCoroutine("APlay");
	}
	IEnumerator APlay()
		
	{
		yield return new WaitForSeconds (30f);
		Application.LoadLevel(level);
	}
	
}
