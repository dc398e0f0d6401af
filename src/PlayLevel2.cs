/*
 * Same as PlayLevel: Awake destroys this object when more than one "Level1"-tagged object exists,
 * then calls DontDestroyOnLoad on it.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class PlayLevel2 : MonoBehaviour 
{

    void Awake()
    {
        GameObject [] Level1 = GameObject.FindGameObjectsWithTag("Level1");
        if (Level1.Length > 1)
        {
            Destroy(this.gameObject);
        }
        DontDestroyOnLoad(this.gameObject);
    }
}
