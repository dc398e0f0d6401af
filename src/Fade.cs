/*
 * A click sets a flag, and the next Update enables Botton and starts Fading, which sets the
 * animator's Fade bool and loads scene index Loading once the black image is opaque.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Fade : MonoBehaviour {
		public GameObject Botton;
    public Image Black;
    public Animator anim;
    public int Loading;
    public int nextlevel;
    public bool open;


    // Update is called once per frame
    void Update()
    {

        if (open == true)
        {
            StartCoroutine("Fading");
            Botton.SetActive(true);
            open = false;
        }
    }

    void OnMouseDown()
    {
        open = true;
    }
    IEnumerator Fading()
        {
        
            anim.SetBool("Fade", true);
        // Alpha is compared exactly with 1, so the fade animation must end fully opaque before the
        // scene loads.
        yield return new WaitUntil(() => Black.color.a == 1);
        SceneManager.LoadScene(Loading);
        yield return new WaitForSeconds(3.0f);
        
    }
}
