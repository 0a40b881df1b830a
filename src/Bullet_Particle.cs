using UnityEngine;

public class Bullet_Particle : MonoBehaviour {


	
	// Update is called once per frame
	void Update () 
	{
		// Calling this every frame only re-requests the same one-second removal.
		Destroy (gameObject,1f);
	}
}
