/*
 * Clicks are ignored while ExitBox_Move.ismove is true. Otherwise Select_Button decides: yes
 * quits, no loads homePage, and rate opens the URL from DefaultData.rateIt().
 */
using UnityEngine;

public class Yes_Rate_No : MonoBehaviour {
	
	public enum myEnum{yes,rate,no};public myEnum Select_Button;
	
	
	void OnMouseDown()
	{
		if(ExitBox_Move.ismove)
		{
				
		}
		else
		{
			if(Select_Button==myEnum.yes)
			{
				Debug.Log(" Yes Clicked");
				Application.Quit();
			}
			
			
			else if(Select_Button==myEnum.no)
			{
				Debug.Log(" No Clicked");
			    Application.LoadLevel("homePage");
			}
			
			else if(Select_Button==myEnum.rate)
			{
				Application.OpenURL(DefaultData.rateIt());
			}
		}
		
	}
	
}
