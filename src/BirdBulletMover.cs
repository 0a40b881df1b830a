/*
 * Moves a bullet by speed each frame in one of four directions. On its first trigger contact it
 * destroys itself, and it also destroys the other object if that object is tagged Player.
 */
using UnityEngine;

public class BirdBulletMover : MonoBehaviour {


	public int direction;
	public float speed;
	public static bool isbulletdestroyed;

	// Use this for initialization
	void Start () 
	{
		
	}

	void OnTriggerEnter(Collider other)
	{
		Destroy(this.gameObject);
		if (other.tag == "Player") {
			Destroy (other.gameObject);
		} 	
	}
	
	// Update is called once per frame
	void Update () 
	{
			// Direction 1 moves down, 2 right, 3 up and 4 left, and any other value leaves the
			// bullet still. speed is a distance per frame and is not scaled by time.
			if (direction == 1) {
			this.transform.position = new Vector3(this.transform.position.x,this.transform.position.y - speed,this.transform.position.z);

			}
			if (direction == 2) {
			this.transform.position = new Vector3(this.transform.position.x + speed,this.transform.position.y,this.transform.position.z);

			}
			if (direction == 3) {
			this.transform.position = new Vector3(this.transform.position.x,this.transform.position.y + speed,this.transform.position.z);

			}
			if (direction == 4) {
			this.transform.position = new Vector3(this.transform.position.x - speed,this.transform.position.y,this.transform.position.z);
			}

	}


}
