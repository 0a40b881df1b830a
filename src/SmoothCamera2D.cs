/*
 * Camera that follows a target within x and y limits. Awake turns the background AudioSource on
 * when SoundButton.soundState is 0 and off when it is 1. Each physics step moves the camera the
 * fraction fract toward follow, then recomputes follow from the target, so the camera trails by
 * one step. Nothing moves until Player is assigned.
 */
using UnityEngine;

public class SmoothCamera2D : MonoBehaviour {
	
	public GameObject Player;
	public Transform target;
  	public float fract;
	public float xLeft;
	public float xRight;
	public float yUp;
	public float yDown;
	public Vector3 follow;
	
	AudioSource audioback;
	
	void Awake()
	{
		audioback = GetComponent<AudioSource>();
		if( SoundButton.soundState == 0)
		{
			audioback.enabled = true;
		}
		else if( SoundButton.soundState == 1)
		{
			audioback.enabled = false;
		}
	}
	
  	void FixedUpdate () {
		if(Player != null)
		{
	  		transform.position = Vector3.Lerp (transform.position, follow, fract);
	
			// When x is past a limit, y is clamped as well; otherwise one y limit is checked.
			if(target.position.x < xLeft) {
		  		follow = new Vector3(xLeft,Mathf.Clamp(target.position.y,yDown,yUp),target.position.z);
			} 
			else if(target.position.x > xRight){
		    	follow = new Vector3(xRight,Mathf.Clamp(target.position.y,yDown,yUp),target.position.z);
			}
			else if(target.position.y < yDown) {
		  		follow = new Vector3(target.position.x,yDown,target.position.z);
			} 
			else if(target.position.y > yUp){
		    	follow = new Vector3(target.position.x,yUp,target.position.z);
			}  
			else{
			  	follow = target.position;
			}
		}
	}
}
