/*
 * Loads the scene at build index level twenty seconds after start, provided this component is
 * still running.
 */
using UnityEngine;
using System.Collections;

public class AvtoPlay1: MonoBehaviour {
	
	public int level;
	
	// Use this for initialization
	void Start () 
	
	{
		StartCoroutine("APlay");
	}
	IEnumerator APlay()
		
	{
		yield return new WaitForSeconds (20f);
		Application.LoadLevel(level);
	}
	
}
