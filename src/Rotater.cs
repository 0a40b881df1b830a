using UnityEngine;

/// <summary>
/// Spins the object 5 degrees clockwise on each physics step until the player dies.
/// </summary>
public class Rotater : MonoBehaviour {

	// Update is called once per frame
	void FixedUpdate () 
	{
		RotateClockwise();
	}
	
	void RotateClockwise()
	{
		if(EnemyKiller.isKill == false)
		{
			transform.Rotate(Vector3.forward * -5);
		}
	}
}
