/*
 * When a Player-tagged object hits this, PlayerMove.mygravity steps down by one and wraps, so 2
 * becomes 1 and 1 becomes 4. Values outside 1 to 4 are left as they are.
 */
using UnityEngine;

public class gravityRotater : MonoBehaviour {
	
	
	void OnCollisionEnter(Collision other)
	{
	  if(other.collider.tag=="Player")
	  {
		  
		    
		  
		  if(PlayerMove.mygravity==1)
		  { 
			  PlayerMove.mygravity=4;
		  }
		  

		  
		  else if(PlayerMove.mygravity==2)
		  {
			  PlayerMove.mygravity=1; 
		  }
		  
		  
		  else if(PlayerMove.mygravity==3)
		  {
			   PlayerMove.mygravity=2; 
		  }
		  
		  
		  else if(PlayerMove.mygravity==4)
		  {
			   PlayerMove.mygravity=3; 
		  }
		  
	  }
	}
}
