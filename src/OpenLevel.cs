/*
 * Unlocks level-select entries from the saved "LevelSave" integer and lets a click reset that
 * progress. Start activates each LevelN and TriLevelN pair numbered up to the saved value. A click
 * sets Reset, after which Update prints the value, stores 0 and loads scene 0.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class OpenLevel : MonoBehaviour
{
	public GameObject NumberLevel;
	public bool Reset = false;
	public GameObject Level2;
	public GameObject TriLevel2;
	public GameObject Level3;
	public GameObject TriLevel3;
	public GameObject Level4;
	public GameObject TriLevel4;
	public GameObject Level5;
	public GameObject TriLevel5;
	public GameObject Level6;
	public GameObject TriLevel6;
	public GameObject Level7;
	public GameObject TriLevel7;
	public GameObject Level8;
	public GameObject TriLevel8;
	public GameObject Level9;
	public GameObject TriLevel9;
	public GameObject Level10;
	public GameObject TriLevel10;

	void Start()
	{
		// The checks are cumulative, not exclusive: with LevelSave 4, the pairs for 2, 3 and 4 are
		// activated, and 5 to 10 keep their scene state. A missing key reads as 0, so nothing is
		// unlocked.
		if (PlayerPrefs.GetInt("LevelSave") >= 2)
		{
			Level2.SetActive(true);
			TriLevel2.SetActive(true);
		}

		if (PlayerPrefs.GetInt("LevelSave") >= 3)
		{
			Level3.SetActive(true);
			TriLevel3.SetActive(true);
		}

		if (PlayerPrefs.GetInt("LevelSave") >= 4)
		{
			Level4.SetActive(true);
			TriLevel4.SetActive(true);
		}

		if (PlayerPrefs.GetInt("LevelSave") >= 5)
		{
			Level5.SetActive(true);
			TriLevel5.SetActive(true);
		}

		if (PlayerPrefs.GetInt("LevelSave") >= 6)
		{
			Level6.SetActive(true);
			TriLevel6.SetActive(true);
		}

		if (PlayerPrefs.GetInt("LevelSave") >= 7)
		{
			Level7.SetActive(true);
			TriLevel7.SetActive(true);
		}

		if (PlayerPrefs.GetInt("LevelSave") >= 8)
		{
			Level8.SetActive(true);
			TriLevel8.SetActive(true);
		}

		if (PlayerPrefs.GetInt("LevelSave") >= 9)
		{
			Level9.SetActive(true);
			TriLevel9.SetActive(true);
		}

		if (PlayerPrefs.GetInt("LevelSave") >= 10)
		{
			Level10.SetActive(true);
			TriLevel10.SetActive(true);
		}
	}

	void Update()
	{
		if (Reset == true)
		{
			print(PlayerPrefs.GetInt("LevelSave"));
			// Storing 0 fails every ">= 2" check in Start, so after the reload no pair is
			// activated by this script.
			PlayerPrefs.SetInt("LevelSave", 0);
			SceneManager.LoadScene(0);
		}
	}

	void OnMouseDown()
	{
		Reset = true;
	}
}
