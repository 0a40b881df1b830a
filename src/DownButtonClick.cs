/*
 * Drives the down direction from a click on this sprite or from the S or Down Arrow key. A press
 * while no kill, goal or pause is active shows the pressed sprite. If isshowdown allows it, the
 * press also makes down the only direction flag set in MultiTouchDetect. Release restores the idle
 * sprite and clears isdown.
 */
using UnityEngine;

public class DownButtonClick : MonoBehaviour 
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
		if (EnemyKiller.isKill == false && LevelComplete.isgoal == false&& pause_Game.isgamePaused == false) 
		{
				spriterender.sprite = sprites [1];

					if(MultiTouchDetect.isshowdown == true)
					{
						MultiTouchDetect.isleft = false;
						MultiTouchDetect.isright = false;
						MultiTouchDetect.isup = false;
						MultiTouchDetect.isdown = true;
					}

			}
		}
		
	void OnMouseUp()
	{
		// Release clears isdown even after a kill or goal; only pause blocks it.
		if (pause_Game.isgamePaused == false) 
		{
				spriterender.sprite = sprites [0];

						MultiTouchDetect.isdown = false;

				}
		}

	void Update()
	{
		if (Input.GetKey (KeyCode.S) || Input.GetKey(KeyCode.DownArrow))
		{
			if (EnemyKiller.isKill == false && LevelComplete.isgoal == false && pause_Game.isgamePaused == false) 
			{
				spriterender.sprite = sprites [1];
		
				if(MultiTouchDetect.isshowdown == true)
				{
					MultiTouchDetect.isleft = false;
					MultiTouchDetect.isright = false;
					MultiTouchDetect.isup = false;
					MultiTouchDetect.isdown = true;
				}
	
			}
		}
		 else if(Input.GetKeyUp(KeyCode.S) || Input.GetKeyUp(KeyCode.DownArrow))
		{
			if (pause_Game.isgamePaused == false) {
				spriterender.sprite = sprites [0];

				MultiTouchDetect.isdown = false;

			}
		}
	}

}
