/*
 * A click sets open, and the next Update plays "PerecOn" on Perec's Animation, deactivates Pole
 * and Light, and activates Sound. Clearing open afterwards makes it run once per click.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class PerecTrigger2 : MonoBehaviour
{
    public GameObject Perec;
    public GameObject Sound;
    public GameObject Pole;
    public GameObject Light;
    public bool open = false;
    
    void Update () 
    {
        if (open == true)
        {
            Perec.GetComponent<Animation>().Play("PerecOn");
             Pole.SetActive(false);
             Sound.SetActive(true);
             Light.SetActive(false);
             open = false;
        }
        
              
    }
    void OnMouseDown()
    {
       open = true;
    }
}
