using UnityEngine;

public class BirdBulletSpawn : MonoBehaviour {

	public GameObject Bird;

	
	// Update is called once per frame
	void Update () 
	{
		// Only x follows the bird, so shots leave from under it at a fixed height.
		this.transform.position = new Vector3 (Bird.transform.position.x, this.transform.position.y, this.transform.position. z);
	}
}
