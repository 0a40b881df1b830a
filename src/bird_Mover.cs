/*
 * Moves the object back and forth along x between its start and maxAmount to the right, mirroring
 * its scale to face the direction of travel. It destroys whatever it collides with.
 */
using UnityEngine;



public class bird_Mover : MonoBehaviour {
	
	
	float Xpos;
	bool max;
	public float maxAmount;
	public float step;

	
	Vector3 minusx ;
	Vector3 plusx ;
	
	// Use this for initialization
	void Start () {
	 
		Xpos=transform.position.x;
		plusx=transform.localScale;
		minusx=new Vector3(-transform.localScale.x,transform.localScale.y,transform.localScale.z);
	}
	
	void FixedUpdate () {
	 
		
		// The bounds are checked before the move, so the bird can pass either bound by up to one
		// step.
		if(transform.position.x>= Xpos+ maxAmount)
		{
			max=true;
		}
		else if (transform.position.x<=Xpos)
		{
			max=false;
		}
		
		if(!max)
		{
			transform.position=new Vector3(transform.position.x + step,transform.position.y,transform.position.z);
			transform.localScale =plusx;
		}
		else
		{
			transform.position=new Vector3(transform.position.x-step,transform.position.y,transform.position.z);
		    transform.localScale =minusx;
		}
		
		
		
	}
	
	void OnCollisionEnter (Collision other)
	{
	 
		Destroy(other.gameObject);
	}
	
	
}
