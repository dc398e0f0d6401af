using UnityEngine;

public class Enemy : MonoBehaviour {
	public GameObject player;
    private Vector3 offset = new Vector3(0f, 0f, 0f);
    // Use this for initialization
    void Start () {
		
		// With a zero offset this puts the object exactly on the player.
		transform.position = player.transform.position+offset;
		transform.LookAt(player.transform.position);
		
	}
	
	// Update is called once per frame
	void Update () {
		// A Lerp factor of 1 returns the target itself, so the object snaps to the player every
		// frame.
		transform.position = Vector3.Lerp(transform.position,player.transform.position + offset,1);
	}
}
