using UnityEngine;

public class AddDeath: MonoBehaviour {

	public int Death;
	
	
	void Awake()
	{
		DontDestroyOnLoad(transform.gameObject);
	}
	
	private void OnTriggerEnter(Collider col)
	{
		if (col.tag == "Player") {
			// Death increments before saving, so the first hit stores 1.
			PlayerPrefs.SetInt("DeathCount", Death += 1);
			Debug.Log("NewDeathPlus");
		}
	}
	
}
