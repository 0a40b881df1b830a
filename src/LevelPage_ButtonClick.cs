/*
 * Handles the previous, next and back buttons of the level-select screen. Every instance shares
 * the static page number and movement flags, so a click on one button changes what all of them
 * show. Start leaves ismoving true, so no click is taken until other code clears it. A click is
 * also ignored while LevelButton_Move.flag is set; next and previous set that flag and the
 * direction flags, which hands the move over to LevelButton_Move.
 */
using UnityEngine;

public class LevelPage_ButtonClick : MonoBehaviour {

	public enum myEnum
	{
		next,
		previous,
		back
	}
	
	// Use this for initialization
	SpriteRenderer spriterenderer;
	BoxCollider2D boxcollider2d;
	public static int currentpage;
	public static bool isleftclicked; 
	public static bool isrightclicked;
	public static bool ismoving;
	public myEnum Select_Button;
	
	void Start () {
		
		isleftclicked = false;
		isrightclicked = true;
		ismoving = true;
		currentpage = 1;
		spriterenderer = GetComponent<SpriteRenderer>();
		boxcollider2d = GetComponent<BoxCollider2D>();
	}
	
	void OnMouseDown()
	{
		if( !ismoving && !LevelButton_Move.flag)
		{
			if( Select_Button == myEnum.next)
			{
				LevelButton_Move.flag = true;
				isrightclicked = true;
				isleftclicked = false;
				ismoving = true;
				currentpage++;
			}
			else if( Select_Button == myEnum.previous)
			{
				LevelButton_Move.flag = true;
				isleftclicked = true;
				isrightclicked = false;
				ismoving = true;
				currentpage--;
			}
			else if( Select_Button == myEnum.back)
			{
				Application.LoadLevel("homePage");
			}
		}
	}
	
	// Update is called once per frame
	void Update () 
	{
		// Page 1 hides previous and disables its collider so it cannot be clicked; page 2 does the
		// same to next. Any other page number leaves both buttons as they were.
		if( currentpage == 1)
		{
			if( Select_Button == myEnum.previous)
			{
				spriterenderer.enabled = false;
				boxcollider2d.enabled = false;
			}
			else if( Select_Button == myEnum.next)
			{
				spriterenderer.enabled = true;
				boxcollider2d.enabled = true;
			}
		}
		
		if( currentpage == 2)
		{
			if( Select_Button == myEnum.previous)
			{
				spriterenderer.enabled = true;
				boxcollider2d.enabled = true;
			}
			else if( Select_Button == myEnum.next)
			{
				spriterenderer.enabled = false;
				boxcollider2d.enabled = false;
			}
		}
	}
}
