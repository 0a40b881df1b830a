/*
 * When the player enters this trigger, left and right presses stop setting their direction flags.
 */
using UnityEngine;

public class CheckPointHorizontal : MonoBehaviour 
{
	void OnTriggerEnter(Collider other)
	{
		if (other.tag == "Player") 
		{
			MultiTouchDetect.isshowleft = false;
			MultiTouchDetect.isshowright = false;
				
		}
	}
}
