using UnityEngine;

public class sprite6 : MonoBehaviour {
	
	
	// Update is called once per frame
	void Update () {
	 
		RotateClockwise();
	}
	
	
	void RotateClockwise()
	{
	 
		 // Rotates 2 degrees clockwise per frame, so speed depends on frame rate.
		 transform.Rotate(Vector3.forward * -2);
	}
}
