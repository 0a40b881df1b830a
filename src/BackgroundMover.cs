using UnityEngine;

public class BackgroundMover : MonoBehaviour 
{
	public GameObject targetcamera;

	
	// Update is called once per frame
	void Update () 
	{
		this.transform.position = new Vector3 (targetcamera.transform.position.x,targetcamera.transform.position.y,this.transform.position.z);

	}
}
