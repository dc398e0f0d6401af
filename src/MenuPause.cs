using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Keeps Menu shown and Sticks hidden.
/// </summary>
public class MenuPause : MonoBehaviour 
{
    public GameObject Menu;
    public GameObject Sticks;
    public bool Put;
    
    void Start () 
    {
        Menu.SetActive(true);
        Sticks.SetActive(false);
    }
    
     void Update ()
    {
        // This runs every frame while Put is false, and a click sets Put to true so the block
        // stops running.
        if (Put == false)
        {
             Debug.Log("I've just been clicked");
             Menu.SetActive(true);
             Sticks.SetActive(false);
             Put = false; 
        }
        
              
    }
    void OnMouseDown()
    {
       Put = true;
    }
}
