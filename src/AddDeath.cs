using UnityEngine;

public class AddDeath: MonoBehaviour {

	public int Death;
	
	
	void Awake()
	{
		DontDestroyOnLoad(transform.gameObject);
		Death = PlayerPrefs.GetInt("DeathCount");
	}
	
	private void OnTriggerEnter(Collider col)
	{
		if (col.tag == "Player") {
			// Death goes on from the saved count and increments before saving, so the first hit ever stores 1.
			PlayerPrefs.SetInt("DeathCount", Death += 1);
			Debug.Log("NewDeathPlus");
		}
	}
	
}
