/*
 * Sets the shared isfollow flag while the player is inside this trigger, and clears it on exit or
 * when the scene starts.
 */
using UnityEngine;

public class EnemyFollow : MonoBehaviour 
{
	public static bool isfollow;


	// Use this for initialization
	void Start () 
	{
		isfollow = false;
	}

	void OnTriggerEnter(Collider other)
	{
		if (other.tag == "Player") 
		{
			isfollow = true;
		}
			
	}

	void OnTriggerExit(Collider other)
	{
		if (other.tag == "Player") 
		{
			isfollow = false;
		}
	}
}
