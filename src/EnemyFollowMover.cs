/*
 * While isfollow holds, each physics step closes fraction speed of the remaining gap to Player.
 */
using UnityEngine;

public class EnemyFollowMover : MonoBehaviour 
{

	public Transform Player;
	public float speed;

	void FixedUpdate () 
	{
		if (Player != null && EnemyFollow.isfollow == true) {

			transform.position = Vector3.Lerp (transform.position, Player.position, speed);
			}
		}
	
}
