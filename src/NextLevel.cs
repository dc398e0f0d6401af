/*
 * Loads the scene at build index nextlevel when a collider tagged "Player" enters this trigger.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class NextLevel : MonoBehaviour 
{

    public int nextlevel;
    
     void OnTriggerEnter(Collider col)
    {   
        if (col.tag == "Player")
        {
            Application.LoadLevel(nextlevel);
        }
    }
}
