using UnityEngine;

/// <summary>
/// Puts the respawn marker at the player's starting position.
/// </summary>
public class PlayerRespawnPoint : MonoBehaviour 
{
	public Transform Player;
	// Use this for initialization
	void Start () 
	{
		transform.position = new Vector3 (Player.transform.position.x , Player.transform.position.y , Player.transform.position.z);
	}
}
