/*
 * Handles the result-page buttons. Every click first runs checkAutoSave, which raises
 * loadLevel.currentlevel by one and saves a higher highest level when the new value passes the
 * stored one. Replay then loads the scene for the previous number and undoes the increase. Next
 * wraps past 30 back to 1. Example: currentlevel 5 with 5 stored becomes 6 and 6 is saved; next
 * loads playPage6, while replay loads playPage5 and sets currentlevel back to 5.
 */
using UnityEngine;

public class ReplayPage_ButtonClick : MonoBehaviour {

	public enum myEnum
	{
		home,
		replay,
		next
	}
	
	public int highestlevel;
	public myEnum Select_Button;
	// Use this for initialization
	void Start ()
	{
		highestlevel = 1;
	}
	
	void OnMouseDown()
	{
		checkAutoSave();
		
		if( Select_Button == myEnum.home)
		{
			Application.LoadLevel("homePage");
		}
		else if(Select_Button == myEnum.replay)
		{
			Application.LoadLevel("playPage" + (loadLevel.currentlevel-1));
			
			loadLevel.currentlevel-=1;
		}
		else if( Select_Button == myEnum.next)
		{
			if( loadLevel.currentlevel > 30)
			{
				loadLevel.currentlevel=1;
			}
			Application.LoadLevel("playPage" + loadLevel.currentlevel);
		}
	}
	
	public void checkAutoSave()
	{
		loadLevel.currentlevel++;
		highestlevel = getstate();
		if( loadLevel.currentlevel > highestlevel)
		{
			highestlevel++;
			savestate();
		}
	}
	
	public void savestate()
	{
		PlayerPrefs.SetInt("xyz" , highestlevel);
	}
	
	public int getstate()
	{
		// With no saved value, the current highestlevel is returned, which Start sets to 1.
		return PlayerPrefs.GetInt("xyz" , highestlevel);
	}
}
