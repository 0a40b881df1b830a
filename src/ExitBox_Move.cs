using UnityEngine;

public class ExitBox_Move : MonoBehaviour {

	public float speed;

	public static bool ismove;
	// Use this for initialization
	void Start () 
	{
		ismove = true;
	}
	
	// Update is called once per frame
	void Update () 
	{
		if (ismove == true) {
			
			// Moves right at speed units per second until x reaches 0, then stops for good.
			transform.position = new Vector3 (transform.position.x + speed*Time.deltaTime, transform.position.y, transform.position.z);
			if (transform.position.x >=0) 
			{
				ismove = false;
			}
		}
	}
}
