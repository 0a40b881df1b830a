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
		transform.position = Player.position;
	}
}
