/*
 * Drives the left direction from a click on this sprite or from the Left Arrow or A key. A press
 * while no kill, goal or pause is active shows the pressed sprite. If isshowleft allows it, the
 * press also makes left the only direction flag set in MultiTouchDetect. Release restores the idle
 * sprite and clears isleft.
 */
using UnityEngine;


public class LeftButtonClick : MonoBehaviour 
{

	SpriteRenderer spriterender;
	/// <summary>
	/// Index 0 is the idle image and index 1 the pressed one, so the array needs at least two
	/// sprites.
	/// </summary>
	public Sprite[] sprites;

		// Use this for initialization
		void Start () 
		{
		spriterender = GetComponent<SpriteRenderer>();
		spriterender.sprite = sprites[0];
		}

		void OnMouseDown()
		{

		if (EnemyKiller.isKill == false && LevelComplete.isgoal == false&& pause_Game.isgamePaused == false) {
			spriterender.sprite = sprites [1];

			// Once CheckPointHorizontal clears isshowleft, presses only swap the sprite.
			if(MultiTouchDetect.isshowleft == true)
			{
			MultiTouchDetect.isleft = true;
			MultiTouchDetect.isright = false;
			MultiTouchDetect.isup = false;
			MultiTouchDetect.isdown = false;
			}
		}
		
		}
		void OnMouseUp()
		{
		if(pause_Game.isgamePaused == false)
			{
			spriterender.sprite = sprites[0];
			MultiTouchDetect.isleft = false;
			}
			
		}

	void Update()
	{
		if (Input.GetKey (KeyCode.LeftArrow) || Input.GetKey (KeyCode.A)) 
		{
			if(EnemyKiller.isKill == false && LevelComplete.isgoal == false&& pause_Game.isgamePaused == false)
			{
			spriterender.sprite = sprites [1];

				if(MultiTouchDetect.isshowleft == true)
				{
					MultiTouchDetect.isleft = true;
					MultiTouchDetect.isright = false;
					MultiTouchDetect.isup = false;
					MultiTouchDetect.isdown = false;
				}
			}
						
		} else if(Input.GetKeyUp(KeyCode.LeftArrow) || Input.GetKeyUp(KeyCode.A))
		{
			if (pause_Game.isgamePaused == false) {
				spriterender.sprite = sprites [0];
				MultiTouchDetect.isleft = false;

			}
		}
	}
	
}
