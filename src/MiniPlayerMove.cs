using UnityEngine;

/// <summary>
/// Keeps this object over the player, 10 units back on z.
/// </summary>
public class MiniPlayerMove : MonoBehaviour {

	public GameObject Player;
	// Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () 
	{
		if( Player != null)
		{
			transform.position = new Vector3(Player.transform.position.x , Player.transform.position.y , Player.transform.position.z - 10);
		}
		else
		{
			// If the player is missing, for example after a respawn, it is found again by tag and
			// followed from the next frame.
			Player = GameObject.FindWithTag("Player");
		}
	}
}
