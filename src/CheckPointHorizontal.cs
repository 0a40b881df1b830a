using UnityEngine;

public class CheckPointHorizontal : MonoBehaviour 
{
	void OnTriggerEnter(Collider other)
	{
		if (other.tag == "Player") 
		{
			// Both flags end false; the true assignments are overwritten at once.
			MultiTouchDetect.isshowleft = true;
			MultiTouchDetect.isshowright = true;
			MultiTouchDetect.isshowleft = false;
			MultiTouchDetect.isshowright = false;
				
		}
	}
}
