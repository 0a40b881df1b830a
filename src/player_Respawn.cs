using UnityEngine;

public class player_Respawn : MonoBehaviour {
	
	public GameObject Player;
	public GameObject miniPlayer;
	
	public Transform playerSpawnPoint;
	// Use this for initialization
	void Start () {
	 
	}
	
	// Update is called once per frame
	void Update () {
	  
		// Respawns when no object is tagged Player, checked every frame.
		if(GameObject.FindWithTag("Player"))
		{
		}
		else
		{
			GameObject clone = Instantiate(Player, playerSpawnPoint.position, Player.transform.localRotation) as GameObject;
		  SmoothCamera2D smoothCamera=Camera.main.GetComponent<SmoothCamera2D>();
		   smoothCamera.Player = clone;
		   
		   // Puts the mini player at the spawn point, 10 units back on z.
		   miniPlayer.transform.position=new Vector3(playerSpawnPoint.position.x,playerSpawnPoint.position.y,playerSpawnPoint.position.z-10); 
		   
		   
		
		   // The camera follows the mini player rather than the new player.
		   smoothCamera.target=miniPlayer.transform;
		}
		
	}
}
