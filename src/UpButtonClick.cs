/*
 * Up direction button, working like the right button: touch, mouse or the Up arrow and W keys
 * press it. A press shows sprites[1] and, if MultiTouchDetect.isshowup allows it (gravity modes 2
 * and 4), makes up the only held direction. A release shows sprites[0] and clears isup. Presses
 * are ignored when the player is killed, the level is complete or the game is paused.
 */
using UnityEngine;

public class UpButtonClick : MonoBehaviour {

	// Use this for initialization
	SpriteRenderer spriterender;
	public Sprite[] sprites;
	void Start () 
	{
		spriterender = GetComponent<SpriteRenderer>();
		spriterender.sprite = sprites[0];
	}
	
	void Update () 
	{
		//pc
		if(Input.GetKey(KeyCode.UpArrow) || Input.GetKey(KeyCode.W))
		{
			if(EnemyKiller.isKill == false && LevelComplete.isgoal == false && pause_Game.isgamePaused == false)
			{
				spriterender.sprite = sprites[1];
				// When up is not allowed, the button still shows as pressed but no flag changes,
				// so the player does not move.
				if(MultiTouchDetect.isshowup == true)
				{
					MultiTouchDetect.isleft = false;
					MultiTouchDetect.isright = false;
					MultiTouchDetect.isup = true;
					MultiTouchDetect.isdown = false;
				}
			}
		}
		else if( Input.GetKeyUp(KeyCode.UpArrow) || Input.GetKeyUp(KeyCode.W))
		{
			if( pause_Game.isgamePaused == false)
			{
				spriterender.sprite = sprites[0];
				MultiTouchDetect.isup = false;
			}
		}
	}
	
	void OnMouseDown()
	{
		if(EnemyKiller.isKill == false && LevelComplete.isgoal == false && pause_Game.isgamePaused == false)
		{
			spriterender.sprite = sprites[1];
			if(MultiTouchDetect.isshowup == true)
			{
				MultiTouchDetect.isleft = false;
				MultiTouchDetect.isright = false;
				MultiTouchDetect.isup = true;
				MultiTouchDetect.isdown = false;
			}
		}
	}
	
	void OnMouseUp()
	{
		if( pause_Game.isgamePaused == false)
		{
			spriterender.sprite = sprites[0];
			MultiTouchDetect.isup = false;
		}
	}
}
