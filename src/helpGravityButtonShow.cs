using UnityEngine;

public class helpGravityButtonShow : MonoBehaviour {


	private SpriteRenderer rend;
	private BoxCollider2D boxcollider2d;
	
	// Use this for initialization
	void Start () {
	 
		rend =GetComponent<SpriteRenderer>();
		boxcollider2d= GetComponent<BoxCollider2D>();
	}
	
	// Update is called once per frame
	void Update () {
		
		// The button is shown and clickable only while the help start flag is set.
		if(HelpgravityButtonStartShow.isstart)
		{
		   rend.enabled=true;
		   boxcollider2d.enabled=true;
		}
		
		else
		{
		   rend.enabled=false;
		   boxcollider2d.enabled=false;
		}
	}
}
