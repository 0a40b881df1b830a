using UnityEngine;

/// <summary>
/// Scrolls the background against the camera x, moved since Start, divided by offset. It tracks the
/// camera y exactly.
/// </summary>
public class Parallax : MonoBehaviour {

  
	float startX;
	/// <summary>
	/// A larger offset gives slower scrolling. An offset of 0 divides by zero.
	/// </summary>
	public int offset;
	public bool FollowCamera = false;
	// Use this for initialization
	void Start () 
	{
		startX = Camera.main.transform.position.x;
	}
	
	// Update is called once per frame
	void Update () 
	{
		if (FollowCamera) 
		{
			// Example: camera moves 10 from startX with offset 5, so this layer sits at 2, or at -2
			// when FollowCamera is false.
			transform.position = new Vector3((Camera.main.transform.position.x-startX)/offset, Camera.main.transform.position.y,transform.position.z);
		}
		else 
		{
			transform.position = new Vector3((startX-Camera.main.transform.position.x)/offset, Camera.main.transform.position.y,transform.position.z);
		}
	}
}
