/*
 * Moves a sprite back and forth along x between its start position and maxAmount to the right. At
 * each end it stops the animation for 50 fixed steps, then resumes at 12 frames per second going
 * the other way, flipping its x scale to face that way. Once EnemyKiller.isKill is set, it stops
 * moving.
 */
using UnityEngine;

public class WormDynamic : MonoBehaviour {
	
	
	float Xpos;
	bool maxplus;
	bool maxminus;
	public float maxAmount;
	public float step;
	float scaleX;
	
	int counter;
	
	MySprite mysprite;

	// Use this for initialization
	void Start () {
	 
		mysprite=GetComponent<MySprite>();
		Xpos=transform.position.x;
		scaleX=transform.localScale.x;
	}
	
	void FixedUpdate () {
	 
		if(!EnemyKiller.isKill)
		{
			if(transform.position.x>= Xpos+ maxAmount)
			{
				maxplus=false;
				mysprite.framesPerSecond=0;
				counter++;
				if(counter>=50)
				{
					
				 maxminus=true;
					counter=0;
					mysprite.framesPerSecond=12;
				}			
				
			}
			else if (transform.position.x<=Xpos)
			{
				maxminus=false;
				
				mysprite.framesPerSecond=0;
				mysprite.index=11;
				counter++;
				if(counter>=50)
				{
					maxplus=true;
					counter=0;
					mysprite.framesPerSecond=12;
				}
				
			}
			
			move();
		
		}
		else
		{
			// Zeroing step keeps the worm still even if isKill later turns false.
			step=0;
		}
		
	}
	
	void move()
	{
		if(maxplus)
		{
			transform.position=new Vector3(transform.position.x + step,transform.position.y,transform.position.z);
				transform.localScale=new Vector3(scaleX,transform.localScale.y,transform.localScale.z);
		}
		else if (maxminus)
		{
			transform.position=new Vector3(transform.position.x - step,transform.position.y,transform.position.z);
				transform.localScale=new Vector3(-scaleX,transform.localScale.y,transform.localScale.z);
		}
		
	}
}
