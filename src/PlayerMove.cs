using UnityEngine;

/// <summary>
/// Moves the player under one of four gravity modes. mygravity is 1 for down, 2 for right, 3 for up
/// and 4 for left. MultiTouchDetect and the button scripts read it.
/// </summary>
public class PlayerMove: MonoBehaviour {

	//for player move
	Rigidbody rb;
	public static Vector3 gravitymodeup;
	public static Vector3 gravitymodedown;
	public static Vector3 gravitymodeleft;
	public static Vector3 gravitymoderight;
	
	// for player move 
	Vector3 leftvelocityone;
	Vector3 rightvelocityone;
	Vector3 upvelocitytwo;
	Vector3 downvelocitytwo;
	Vector3 leftvelocitythree;
	Vector3 rightvelocitythree;
	Vector3 upvelocityfour;
	Vector3 downvelocityfour;
	/// <summary>
	/// Set to 1 in Start. Other scripts change it to switch gravity, and FixedUpdate applies it.
	/// </summary>
	public static int mygravity;
	
	//rotation speed when gravity mode changes.
	float speed;
	
	Vector3 scaleminus;
	Vector3 scaleplus;
	
	Player_Sprite playersprite;
	
	Vector3 leftvelocityrunone;
	Vector3 rightvelocityrunone;
	Vector3 downvelocityruntwo;
	Vector3 upvelocityruntwo;
	
	Vector3 leftvelocityrunthree;
	Vector3 rightvelocityrunthree;
	Vector3 downvelocityrunfour;
	Vector3 upvelocityrunfour;
	
	Vector3 oneleft;
	Vector3 oneright;
	Vector3 twoup;
	Vector3 twodown;
	Vector3 threeleft;
	Vector3 threeright;
	Vector3 fourup;
	Vector3 fourdown;
	
	SpriteRenderer spriterenderer;
	float alpha;
	
	// Use this for initialization
	void Start () 
	{
		playersprite = GetComponent<Player_Sprite>();
		spriterenderer = GetComponent<SpriteRenderer>();
		// Starting alpha. It is used as a countdown for the fade when the level is won.
		alpha = spriterenderer.color.a;
		rb = GetComponent<Rigidbody>();
		
		//walk left
		leftvelocityone = new Vector3(-5.0f , -8.0f , 0f);
		
		//walk right
		rightvelocityone = new Vector3(5.0f , -8.0f , 0f);
		
		//walk left
		leftvelocitythree = new Vector3(-5.0f , 8.0f , 0f);
		
		//walk right
		rightvelocitythree = new Vector3(5.0f , 8.0f , 0f);
		
		//walk up
		upvelocitytwo = new Vector3(8.0f , 5.0f , 0f);
		
		//walk down
		downvelocitytwo = new Vector3(8.0f , -5.0f , 0f);
		
		//walk up
		upvelocityfour = new Vector3(-8.0f , 5.0f , 0f);
		
		//walk down
		downvelocityfour = new Vector3(-8.0f , -5.0f , 0f);
		
		// for run:
		leftvelocityrunone = new Vector3(-6.0f , -8.0f , 0f);
		// Each velocity keeps a constant 8 toward the current gravity so the player stays pressed
		// to the surface. Only the sideways part changes: 5 for walking, 6 for running.
		rightvelocityrunone = new Vector3(6.0f , -8.0f , 0f);
		
		upvelocityruntwo = new Vector3(8.0f , 6.0f , 0f);
		downvelocityruntwo = new Vector3(8.0f , -6.0f , 0f);
		
		leftvelocityrunthree = new Vector3(-6.0f , 8.0f , 0f);
		rightvelocityrunthree = new Vector3(6.0f , 8.0f , 0f);
		
		upvelocityrunfour = new Vector3(-8.0f , 6.0f , 0f);
		downvelocityrunfour = new Vector3(-8.0f , -6.0f , 0f);
		
		//gravity modes:
		gravitymodeup = new Vector3(0.0f , 20.0f , 0.0f);
		// All four gravity vectors have magnitude 20 and point along one axis.
		gravitymodedown = new Vector3(0.0f , -20.0f , 0.0f);
		gravitymodeleft = new Vector3(-20.0f , 0.0f , 0.0f);
		gravitymoderight = new Vector3(20.0f , 0.0f , 0.0f);
		
		//flags
		MultiTouchDetect.isleft = false;
		MultiTouchDetect.isright = false;
		MultiTouchDetect.isup = false;
		MultiTouchDetect.isdown = false;
		
		
		//physic.const
		Physics.gravity = gravitymodedown;
		mygravity = 1;
		speed = 0.2f;
		
		//scale player
		scaleplus = new Vector3( transform.localScale.x ,  transform.localScale.y , transform.localScale.z);
		// scaleminus mirrors the sprite on x. Each direction picks plus or minus so the sprite
		// faces the way it moves.
		scaleminus = new Vector3(-transform.localScale.x ,  transform.localScale.y , transform.localScale.z);
	}

	// Update is called once per frame
	void FixedUpdate () 
	{
		//player color fade effect
		if(LevelComplete.isgoal == true)
		{
			// Alpha drops by 0.2 for each physics step, so a starting alpha of 1 reaches 0 after 5
			// steps.
			spriterenderer.color = new Color( spriterenderer.color.r , spriterenderer.color.g , spriterenderer.color.b ,alpha);
			alpha-= 0.2f;
		}
		
		//change physic.const and gameobject rotation.
		if( EnemyKiller.isKill ==false && LevelComplete.isgoal == false)
		{
			// Velocity is set before gravity is applied in this step, so it uses the mode read at
			// the same time.
			PlayerScale();
			
			if( mygravity == 3)
			{
				Physics.gravity = gravitymodeup;
				// Lerping by 0.2 covers 20% of the remaining angle each step, which gives an eased
				// turn toward the gravity side.
				transform.localRotation = Quaternion.Lerp(transform.localRotation , Quaternion.Euler(0 , 0 , 180) , speed);
			}
			else if( mygravity == 1)
			{
				Physics.gravity = gravitymodedown;
				transform.localRotation = Quaternion.Lerp(transform.localRotation , Quaternion.Euler(0 , 0 , 0) , speed);
			}
			else if( mygravity == 2)
			{
				Physics.gravity = gravitymoderight;
				// -270 degrees has the same orientation as 90.
				transform.localRotation = Quaternion.Lerp(transform.localRotation , Quaternion.Euler(0 , 0 , -270) , speed);
			}
			else if( mygravity == 4)
			{
				Physics.gravity = gravitymodeleft;
				transform.localRotation = Quaternion.Lerp(transform.localRotation , Quaternion.Euler(0 , 0 , -90) , speed);
			}
			
		}
		else if( EnemyKiller.isKill == true || LevelComplete.isgoal == true)
		{
			//dead and win effect.
			Physics.gravity = new Vector3( 0f , 0f , 0f );
			rb.velocity = new Vector3( 0f , 0f , 0f );
		}
	}
	
	// when mygravity = {1,2,3,4} , in each condition the up , down , left , right buttom scalexyz will change to achive other effect.
	void PlayerScale()
	{
		//how it work. if isleft is true, the left orentation of player will trun on , so we push left flag- >
		//into rb.velocity , then if we fill the player move to right, we must change localScale to Plus, because the character will walk to right but the orentation is left...
		
		if(mygravity == 1 && MultiTouchDetect.isleft == true)
		{
			transform.localScale = scaleminus;
			if(playersprite.isrun == true)
			{
				rb.velocity = leftvelocityrunone;
			}
			else
			{
				rb.velocity = leftvelocityone;
			}	
		}
		// This is a separate if, not an else, so with both flags set, right wins. The buttons
		// clear the opposite flag, so this should not happen.
		if(mygravity == 1 && MultiTouchDetect.isright == true)
		{
			transform.localScale = scaleplus;
			if(playersprite.isrun == true)
			{
				rb.velocity = rightvelocityrunone;
			}
			else
			{
				rb.velocity = rightvelocityone;
			}
		}
		if(mygravity == 2 && MultiTouchDetect.isup == true)
		{
			transform.localScale = scaleplus;
			if(playersprite.isrun == true)
			{
				rb.velocity = upvelocityruntwo;
			}
			else
			{
				rb.velocity = upvelocitytwo;
			}
		}
		if(mygravity == 2 && MultiTouchDetect.isdown == true)
		{
			transform.localScale = scaleminus;
			if(playersprite.isrun == true)
			{
				rb.velocity = downvelocityruntwo;
			}
			else
			{
				rb.velocity = downvelocitytwo;
			}
		}
		// Mode 3 is upside down, so left uses scaleplus instead of scaleminus.
		if(mygravity == 3 && MultiTouchDetect.isleft == true)
		{
			transform.localScale = scaleplus;
			if(playersprite.isrun == true)
			{
				rb.velocity = leftvelocityrunthree;
			}
			else
			{
				rb.velocity = leftvelocitythree;
			}	
		}
		if(mygravity == 3 && MultiTouchDetect.isright == true)
		{
			transform.localScale = scaleminus;
			if(playersprite.isrun == true)
			{
				rb.velocity = rightvelocityrunthree;
			}
			else
			{
				rb.velocity = rightvelocitythree;
			}
		}
		if(mygravity == 4 && MultiTouchDetect.isup == true)
		{
			transform.localScale = scaleminus;
			if(playersprite.isrun == true)
			{
				rb.velocity = upvelocityrunfour;
			}
			else
			{
				rb.velocity = upvelocityfour;
			}
		}
		if(mygravity == 4 && MultiTouchDetect.isdown == true)
		{
			transform.localScale = scaleplus;
			if(playersprite.isrun == true)
			{
				rb.velocity = downvelocityrunfour;
			}
			else
			{
				rb.velocity = downvelocityfour;
			}
		}
	}
}
