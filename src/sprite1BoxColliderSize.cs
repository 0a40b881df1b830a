/*
 * Fits the BoxCollider to the current MySprite frame on each Update and handles a pause in the
 * animation. Frame 9 sets the frame rate to 0, which turns the collider off. After more than 150
 * Updates, the animation resumes at 10 frames per second.
 */
using UnityEngine;

public class sprite1BoxColliderSize : MonoBehaviour {

	MySprite mysprite;
	BoxCollider boxcollider;
	
	private int counter;
	
	// Use this for initialization
	void Start () {
	 
		boxcollider=GetComponent<BoxCollider>();
		mysprite=GetComponent<MySprite>();
	}
	
	// Update is called once per frame
	void Update () {
	   boxcol();
	   if(mysprite.framesPerSecond==0)
	   {
		   boxcollider.enabled=false;
		   
		   counter++;
		   
		   if(counter>150)
		   {
		     mysprite.framesPerSecond=10;
		     counter=0;
		   }
	   }
		
	    else
		{
		    boxcollider.enabled=true;
		}
	}
	
	void boxcol()
	{
	   // All frames are 0.65 wide and grow in height from 0.22 to 0.97. The centers keep the
	   // bottom edge near -0.5, for example -0.38 - 0.22/2 = -0.49. Any index not listed keeps the
	   // last shape.
	   if(mysprite.index==0 || mysprite.index==1)
		{
			boxcollider.center=new Vector3(0,-0.38f,0);
		    boxcollider.size=new Vector3(0.65f,0.22f,4);
			
		}
		
		
		if(mysprite.index==2)
		{
			boxcollider.center=new Vector3(0,-0.35f,0);
		    boxcollider.size=new Vector3(0.65f,0.32f,4);
			
		}
		
		
		if(mysprite.index==9)
		{
			boxcollider.center=new Vector3(0,-0.35f,0);
		    boxcollider.size=new Vector3(0.65f,0.32f,4);
			mysprite.framesPerSecond=0;
		}
		
		
		if(mysprite.index==3 || mysprite.index==7 )
		{
			boxcollider.center=new Vector3(0,-0.16f,0);
		    boxcollider.size=new Vector3(0.65f,0.68f,4);
			
		}
		
		
		if (mysprite.index==4)
		{
		    boxcollider.center=new Vector3(0,-0.1f,0);
		    boxcollider.size=new Vector3(0.65f,0.79f,4);
		}
		
		
		
		if(mysprite.index==5 || mysprite.index==6)
		{
			boxcollider.center=new Vector3(0,-0.04f,0);
		    boxcollider.size=new Vector3(0.65f,0.97f,4);
		}
		
		
		
		if(mysprite.index==8)
		{
		    boxcollider.center=new Vector3(0,-0.22f,0);
		    boxcollider.size=new Vector3(0.65f,0.58f,4);
		}
	}
}
