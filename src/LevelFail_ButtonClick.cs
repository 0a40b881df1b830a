/*
 * Handles the level-fail buttons: home loads homePage, and replay reloads the current level by
 * appending loadLevel.currentlevel to playPage.
 */
using UnityEngine;

public class LevelFail_ButtonClick : MonoBehaviour 
{
	public enum myenum
	{
		home,
		replay
	}

	public myenum Select_Button;

	void OnMouseDown()
	{
		if(Select_Button == myenum.home)
		{
			Application.LoadLevel ("homePage");
			
			
		}
		
		else if(Select_Button == myenum.replay)
		{

			Application.LoadLevel ("playPage" + loadLevel.currentlevel);
			
		}

		
	}
		
}
