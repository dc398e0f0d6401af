/*
 * A click sets open, and the next Update plays "Perec2On" on Perec's Animation, deactivates Pole
 * and Light, and activates Sound. Clearing open afterwards makes it run once per click.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class PerecTrigger3 : MonoBehaviour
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
            Perec.GetComponent<Animation>().Play("Perec2On");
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
