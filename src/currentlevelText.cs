/*
 * Shows the level last picked through loadLevel, for example "Level : 5".
 */
using UnityEngine;

public class currentlevelText : MonoBehaviour {

	private TextMesh tm;
	// Use this for initialization
	void Start () {
	 
		tm=GetComponent<TextMesh>();
		
		tm.text="Level : "+loadLevel.currentlevel.ToString();
		
	}
	
}
