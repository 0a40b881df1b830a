/*
 * Moves a bullet by speed on each physics step in a fixed direction. On any trigger contact it
 * destroys itself, spawns a particle burst at its position, and destroys the other object if that
 * object is tagged Player.
 */
using UnityEngine;

public class BulletMover : MonoBehaviour {

	public GameObject particle_system;
	public int direction;
	public float speed;


	void OnTriggerEnter(Collider other)
	{
		Destroy(this.gameObject);

		GameObject clone = Instantiate(particle_system,this.transform.position,this.transform.localRotation) as GameObject;
		clone.GetComponent<ParticleSystem>().enableEmission = true;
		// The burst clone is removed after half a second.
		Destroy(clone,0.5f);

		if (other.tag == "Player") {
			Debug.Log("Player Collide");
			Destroy (other.gameObject);
		} else if(other.tag != "Player")
		{
			Debug.Log("Cube Collide");
		}

	}

	void FixedUpdate () {

		Debug.Log ("sfjhnckrjhvrg");
		// The direction codes are 1 down, 2 right, 3 up and 4 left; any other value leaves the
		// bullet in place.
		if (direction == 1) {

			transform.position = new Vector3(transform.position.x,transform.position.y - speed,transform.position.z);
		}
		if (direction == 2) {
			transform.position = new Vector3(transform.position.x + speed,transform.position.y,transform.position.z);

		}
		if (direction == 3) {
			transform.position = new Vector3(transform.position.x,transform.position.y + speed,transform.position.z);

		}
		if (direction == 4) {
			transform.position = new Vector3(transform.position.x - speed,transform.position.y ,transform.position.z);

		}

	}
}
