/*
 * Start records the scene that is active, and whenever a collider tagged "Player" enters this
 * trigger, that scene is reloaded by name.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class RestartTrigger : MonoBehaviour
{
    private Scene scene;

	void Start ()
    {
        scene = SceneManager.GetActiveScene();
	}

    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Player")
        {               
            Application.LoadLevel(scene.name);
        }    
    }
}
