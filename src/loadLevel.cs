/*
 * Clicking this numbered button loads helpscene for 1, or playPage plus the text (such as
 * playPage5) for any other number. The number is then stored in currentlevel.
 */
using UnityEngine;

public class loadLevel : MonoBehaviour {

	private TextMesh tm;
	
	public static int currentlevel;
	
	// Use this for initialization
	void Start () {
	 
		tm=GetComponent<TextMesh>();
	}
	
	void OnMouseDown()
	{
		if(tm.text=="1")
		{
			Application.LoadLevel("helpscene");
		}
		else
		{
		  Application.LoadLevel("playPage"+ tm.text);
		}
		
		currentlevel=int.Parse(tm.text);
	}
	
}
