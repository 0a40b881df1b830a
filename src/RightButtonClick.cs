/*
 * Right direction button, driven by touch, mouse or the Right arrow and D keys. A press shows
 * sprites[1] and, if MultiTouchDetect.isshowright allows it, makes right the only held direction.
 * A release restores sprites[0] and clears isright. Presses are ignored when the player is killed,
 * the level is complete or the game is paused; releases check only the pause. The sprites array
 * needs at least two entries.
 */
using UnityEngine;

public class RightButtonClick : MonoBehaviour {

	// Use this for initialization
	SpriteRenderer spriterender;
	public Sprite[] sprites;
	
	void Start () 
	{
		spriterender = GetComponent<SpriteRenderer>();
		spriterender.sprite = sprites[0];
	}
	
	void OnMouseDown()
	{
		if(EnemyKiller.isKill == false && LevelComplete.isgoal == false && pause_Game.isgamePaused == false)
		{
			spriterender.sprite = sprites[1];
			if( MultiTouchDetect.isshowright == true)
			{
				MultiTouchDetect.isleft = false;
				MultiTouchDetect.isright = true;
				MultiTouchDetect.isup = false;
				MultiTouchDetect.isdown = false;  
			}
		}
	}
	
	void OnMouseUp()
	{
		if( pause_Game.isgamePaused == false )
		{
			spriterender.sprite = sprites[0];
			MultiTouchDetect.isright = false;	
		}
	}
	
	void Update ()
	{
		//pc 
		if(Input.GetKey(KeyCode.RightArrow) || Input.GetKey(KeyCode.D))
		{
			if(EnemyKiller.isKill == false && LevelComplete.isgoal == false && pause_Game.isgamePaused == false)
			{
				spriterender.sprite = sprites[1];
				if( MultiTouchDetect.isshowright == true)
				{
					MultiTouchDetect.isleft = false;
					MultiTouchDetect.isright = true;
					MultiTouchDetect.isup = false;
					MultiTouchDetect.isdown = false;  
				}
			}
		}
		else if(Input.GetKeyUp(KeyCode.RightArrow) || Input.GetKeyUp(KeyCode.D))
		{
			if( pause_Game.isgamePaused == false )
			{
				spriterender.sprite = sprites[0];
				MultiTouchDetect.isright = false;
			}
		}
	}
}
