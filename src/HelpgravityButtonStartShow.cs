/*
 * Raises the shared isstart flag when the player enters this trigger; scene start clears it.
 */
using UnityEngine;

public class HelpgravityButtonStartShow : MonoBehaviour {

	public static bool isstart;
	// Use this for initialization
	void Start () {

		isstart = false;

	}


	void OnTriggerEnter(Collider other)
	{
		if (other.tag == "Player") {

			isstart = true;
						
				}
	}
	
}
