/*
 * Awake destroys this object when more than one object tagged "Level1" exists, then calls
 * DontDestroyOnLoad on it either way.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class PlayLevel : MonoBehaviour 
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
