/*
 * Handles the pause dialog buttons, and all three clear the pause flag. home loads homePage, and
 * replay reloads playPage with loadLevel.currentlevel appended. play resumes in place by raising
 * isdestroy_GamePausedDialog and setting MyInt to 1 on the parent Animator.
 */
using UnityEngine;

public class GamePaused_ButtonClicked : MonoBehaviour {


	public enum myEnum
	{
		home,
		play,
		replay

	}

	public myEnum Select_Button;
	public static bool isdestroy_GamePausedDialog;
	// Use this for initialization
	void Start () 
	{
		isdestroy_GamePausedDialog = false;
	}

	void OnMouseDown()
	{
		if(Select_Button == myEnum.home)
		{
			pause_Game.isgamePaused = false;
			Application.LoadLevel ("homePage");


		}

		else if(Select_Button == myEnum.play)
		{
			isdestroy_GamePausedDialog = true;
			pause_Game.isgamePaused = false;
			this.gameObject.GetComponentInParent<Animator>().SetInteger("MyInt",1);

		}

		else if(Select_Button == myEnum.replay)
		{
			pause_Game.isgamePaused = false;
			Application.LoadLevel ("playPage" + loadLevel.currentlevel);

		}


	}
	
}
