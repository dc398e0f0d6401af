/*
 * Spins this object about its local Y axis at 50 degrees per second.
 */
using UnityEngine;

public class RotatingLoop : MonoBehaviour
{

	void Start ()
	{

	}
	
	void Update ()
	{
        transform.Rotate(new Vector3(0,Time.deltaTime*50,0));
    }
}
