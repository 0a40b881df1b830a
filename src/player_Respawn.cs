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
			Instantiate(Player, playerSpawnPoint.position, Player.transform.localRotation);
		  SmoothCamera2D xx=Camera.main.GetComponent<SmoothCamera2D>();
		   
		   // Uses the prefab's position, not the spawn point, and moves 10 units back on z.
		   miniPlayer.transform.position=new Vector3(Player.transform.position.x,Player.transform.position.y,Player.transform.position.z-10); 
		   
		   
		
		   // The camera follows the mini player rather than the new player.
		   xx.target=miniPlayer.transform;
		}
		
	}
}
