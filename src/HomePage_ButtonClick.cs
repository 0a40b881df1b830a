/*
 * Handles the home page buttons: play loads levelPage, about loads aboutscene, and quit loads
 * exitPage instead of closing the app. moreapp opens an external web page.
 */
using UnityEngine;

public class HomePage_ButtonClick : MonoBehaviour 
{

		public enum myEnum
		{
		play,
		moreapp,
		about,
		quit
		
		}

		public myEnum Select_Button;

		void OnMouseDown()
		{
		if(Select_Button == myEnum.moreapp)
			{
				Application.OpenURL("http://www.kongregate.com/games/examplepublisher");

			}
			
		else if(Select_Button == myEnum.about)
			{
				Application.LoadLevel("aboutscene");
			}
		else if(Select_Button == myEnum.quit)
		{
			Application.LoadLevel("exitPage");
			
		}

		else if(Select_Button == myEnum.play)
			{
				Application.LoadLevel("levelPage");
			}

		}
		
}
