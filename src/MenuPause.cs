using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// A click shows Menu and hides Sticks once.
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
        // A click sets Put; the block runs once on the next frame and clears it.
        if (Put == true)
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
