/*
 * Each card has one Level value and reads the shared flags in LevelPage_ButtonClick: a right click
 * slides cards left, and a left click slides them right. For a given page, two cards move
 * together. One stops by clearing ismoving and its neighbour by clearing the static flag. The stop
 * thresholds are x = -27, -13.5 and 0.
 */
using UnityEngine;

/// <summary>
/// Slides the level cards on the level page; currentpage is the card to show and each card
/// moves by speed units per frame.
/// </summary>
public class LevelButton_Move : MonoBehaviour
{
	public enum myEnum
	{
		Level1,
		Level2,
		Level3,
		Level4

	}

	public myEnum Select_Button;
	/// <summary>
	/// Cards stop on the first frame past a threshold, so they can overshoot it by up to this
	/// amount.
	/// </summary>
	public float speed;
	/// <summary>
	/// Shared by all cards and never set true in this class; whichever neighbour card reaches its
	/// threshold clears it.
	/// </summary>
	public static bool flag;
	
	// Update is called once per frame
	void Update () 
	{
		// The two checks are independent, so if both clicked flags are true, a card can run both
		// methods in the same frame.
		if(LevelPage_ButtonClick.isrightclicked == true)
		{
			moveleft();

		}
		if(LevelPage_ButtonClick.isleftclicked == true)
		{
			moveright();

		}
	}

	/// <summary>
	/// For page N, card LevelN slides left until x &lt;= -13.5 and then clears ismoving, while card
	/// Level(N-1) slides left until x &lt;= -27 and then clears flag. Page 1 has only the first
	/// case, since no card comes before Level1.
	/// </summary>
	void moveleft()
	{
		if(Select_Button == myEnum.Level1 && LevelPage_ButtonClick.currentpage == 1 && LevelPage_ButtonClick.ismoving == true) 
		{	
			transform.position = new Vector3 (transform.position.x - speed, transform.position.y, transform.position.z);
			// For example, a card starting at x 0 with speed 0.5 needs 27 frames to reach -13.5
			// exactly; with speed 0.4 it needs 34 frames and stops at -13.6.
			if (transform.position.x <= -13.5f) 
			{
				LevelPage_ButtonClick.ismoving = false;
			}
		} 

		if (Select_Button == myEnum.Level2 && LevelPage_ButtonClick.currentpage == 2 && LevelPage_ButtonClick.ismoving == true) 
		{
			transform.position = new Vector3 (transform.position.x - speed, transform.position.y, transform.position.z);
			if (transform.position.x <= -13.5f) 
			{
				LevelPage_ButtonClick.ismoving = false;
			}
		} 
		else if(Select_Button == myEnum.Level1 && LevelPage_ButtonClick.currentpage == 2 && flag == true) 
				{
					transform.position = new Vector3 (transform.position.x - speed, transform.position.y, transform.position.z);
					if (transform.position.x <= -27f) 
					{
						flag = false;
					}

				}

				
		if (Select_Button == myEnum.Level3 && LevelPage_ButtonClick.currentpage == 3 && LevelPage_ButtonClick.ismoving == true) 
		{
			transform.position = new Vector3 (transform.position.x - speed, transform.position.y, transform.position.z);
			if (transform.position.x <= -13.5f) 
			{
				LevelPage_ButtonClick.ismoving = false;
			}
		} 
		else if(Select_Button == myEnum.Level2 && LevelPage_ButtonClick.currentpage == 3 && flag == true) 
				{
					transform.position = new Vector3 (transform.position.x - speed, transform.position.y, transform.position.z);
					if (transform.position.x <= -27f) 
					{
						flag = false;
					}

				}
				
		if (Select_Button == myEnum.Level4 && LevelPage_ButtonClick.currentpage == 4 && LevelPage_ButtonClick.ismoving == true) 
		{
			transform.position = new Vector3 (transform.position.x - speed, transform.position.y, transform.position.z);
			if (transform.position.x <= -13.5f) 
			{
				LevelPage_ButtonClick.ismoving = false;
			}
		} 
		else if(Select_Button == myEnum.Level3 && LevelPage_ButtonClick.currentpage == 4 && flag == true) 
				{
					transform.position = new Vector3 (transform.position.x - speed, transform.position.y, transform.position.z);
					if (transform.position.x <= -27f) 
					{
						flag = false;
					}
				}

	}

	/// <summary>
	/// For page N, card Level(N+1) slides right until x passes 0 and then clears ismoving, while
	/// card LevelN slides right until x &gt;= -13.5 and then clears flag. Page 4 has no case, since
	/// no card comes after Level4.
	/// </summary>
	void moveright()
	{

		if (Select_Button == myEnum.Level4 && LevelPage_ButtonClick.currentpage == 3 &&  LevelPage_ButtonClick.ismoving == true) 
		{
			transform.position = new Vector3 (transform.position.x + speed, transform.position.y, transform.position.z);
			// The test is strict, so a card landing exactly on 0 moves one more frame.
			if (transform.position.x > 0) {
				LevelPage_ButtonClick.ismoving = false;
			}

			
		} 
		else if(Select_Button == myEnum.Level3 && LevelPage_ButtonClick.currentpage == 3 && flag == true) 
				{
					transform.position = new Vector3 (transform.position.x + speed, transform.position.y, transform.position.z);
					if (transform.position.x >= -13.5) {
						flag = false;

					}
				}

		if (Select_Button == myEnum.Level3 && LevelPage_ButtonClick.currentpage == 2 &&  LevelPage_ButtonClick.ismoving == true) 
		{
			transform.position = new Vector3 (transform.position.x + speed, transform.position.y, transform.position.z);
			if (transform.position.x > 0) {
				LevelPage_ButtonClick.ismoving = false;
			}

			
		} 
		else if(Select_Button == myEnum.Level2 && LevelPage_ButtonClick.currentpage == 2 && flag == true) 
				{
					transform.position = new Vector3 (transform.position.x + speed, transform.position.y, transform.position.z);
					if (transform.position.x >= -13.5) {
						flag = false;

					}
				}

				
		if (Select_Button == myEnum.Level2 && LevelPage_ButtonClick.currentpage == 1 &&  LevelPage_ButtonClick.ismoving == true) 
		{
			transform.position = new Vector3 (transform.position.x + speed, transform.position.y, transform.position.z);
			if (transform.position.x > 0) {
				LevelPage_ButtonClick.ismoving = false;
			}

			
		} 
		else if(Select_Button == myEnum.Level1 && LevelPage_ButtonClick.currentpage == 1 && flag == true) 
				{
					transform.position = new Vector3 (transform.position.x + speed, transform.position.y, transform.position.z);
					if (transform.position.x >= -13.5) {
						flag = false;

					}
					
	
			}

		
	}	
	
}
