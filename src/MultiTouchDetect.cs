/*
 * Decides which direction buttons may be used under the current gravity mode and dims the others.
 * Button scripts set the static isleft/isright/isup/isdown flags only when the matching isshow
 * flag allows it, and PlayerMove and Player_Sprite read those flags. On each unpaused frame,
 * mygravity 1 or 3 allows left and right, and 2 or 4 allows up and down. A mygravity outside 1–4
 * leaves the isshow flags unchanged. While the game is paused, neither the flags nor the button
 * colours change.
 */
using UnityEngine;

public class MultiTouchDetect : MonoBehaviour 
{
	public GameObject leftmove;
	public GameObject rightmove;
	public GameObject upmove;
	public GameObject downmove;
	
	public GameObject gravityButton;
	public GameObject pausedButton;
	
	public static bool isleft;
	public static bool isright;
	public static bool isup;
	public static bool isdown;
	public static bool isgravity;
	
	public static bool isshowleft;
	public static bool isshowright;
	public static bool isshowup;
	public static bool isshowdown;
	
	RaycastHit2D hit;
	
	// Use this for initialization
	void Start () 
	{
		// All four buttons are allowed until the first unpaused Update applies the gravity rule.
		isshowup = true;
		isshowdown = true;
		isshowleft = true;
		isshowright = true;
	}
	
	// Update is called once per frame
	void Update () 
	{	
		if(!pause_Game.isgamePaused)
		{
			//when mygravity is  1 , 3 , we can move left , right.
			if( PlayerMove.mygravity == 1 || PlayerMove.mygravity == 3)
			{
				isshowup = false;
				isshowdown = false;
				isshowleft = true;
				isshowright = true;
			}
			
			//when mygravity is  2 , 4 , we can move up , down.
			if( PlayerMove.mygravity == 2 || PlayerMove.mygravity == 4)
			{
				isshowleft = false;
				isshowright = false;
				isshowup = true;
				isshowdown = true;
			}
			
			// Only the alpha changes; each sprite keeps its RGB. Each flag is either true or
			// false, so exactly one alpha block runs per button. Example: with mygravity 2, left
			// and right drop to 0.2 and up and down return to 1.0.
			if( isshowright == false)
			{
				SpriteRenderer rightspriteRenderer = rightmove.GetComponent<SpriteRenderer>();
				rightspriteRenderer.color = new Color(rightspriteRenderer.color.r,rightspriteRenderer.color.g,rightspriteRenderer.color.b,0.2f);
			}
			
			if( isshowleft == false)
			{
				SpriteRenderer leftspriteRenderer = leftmove.GetComponent<SpriteRenderer>();
				leftspriteRenderer.color = new Color(leftspriteRenderer.color.r,leftspriteRenderer.color.g,leftspriteRenderer.color.b,0.2f);
			}
			
			if( isshowup == false)
			{
				SpriteRenderer upspriteRenderer = upmove.GetComponent<SpriteRenderer>();
				upspriteRenderer.color = new Color(upspriteRenderer.color.r,upspriteRenderer.color.g,upspriteRenderer.color.b,0.2f);
			}
			
			if( isshowdown == false)
			{
				SpriteRenderer downspriteRenderer = downmove.GetComponent<SpriteRenderer>();
				downspriteRenderer.color = new Color(downspriteRenderer.color.r,downspriteRenderer.color.g,downspriteRenderer.color.b,0.2f);
			}
			
			if( isshowright == true)
			{
				SpriteRenderer rightspriteRenderer = rightmove.GetComponent<SpriteRenderer>();
				rightspriteRenderer.color = new Color(rightspriteRenderer.color.r,rightspriteRenderer.color.g,rightspriteRenderer.color.b,1.0f);
			}
			
			if( isshowleft == true)
			{
				SpriteRenderer leftspriteRenderer = leftmove.GetComponent<SpriteRenderer>();
				leftspriteRenderer.color = new Color(leftspriteRenderer.color.r,leftspriteRenderer.color.g,leftspriteRenderer.color.b,1.0f);
			}
			
			if( isshowup == true)
			{
				SpriteRenderer upspriteRenderer = upmove.GetComponent<SpriteRenderer>();
				upspriteRenderer.color = new Color(upspriteRenderer.color.r,upspriteRenderer.color.g,upspriteRenderer.color.b,1.0f);
			}
			
			if( isshowdown == true)
			{
				SpriteRenderer downspriteRenderer = downmove.GetComponent<SpriteRenderer>();
				downspriteRenderer.color = new Color(downspriteRenderer.color.r,downspriteRenderer.color.g,downspriteRenderer.color.b,1.0f);
			}
		}
	}
}
