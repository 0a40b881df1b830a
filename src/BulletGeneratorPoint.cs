/*
 * Places this spawn point half a unit left of Tank once, at start.
 */
using UnityEngine;

public class BulletGeneratorPoint : MonoBehaviour {


	public Transform Tank;
	// Use this for initialization
	void Start () {

		transform.position = new Vector3 (Tank.position.x - 0.5f, Tank.position.y, Tank.position.z);
		
	}

}
