using UnityEngine;

public class helpGravityButtonShow : MonoBehaviour {


	private SpriteRenderer rend;
	private BoxCollider2D bx2;
	
	// Use this for initialization
	void Start () {
	 
		rend =GetComponent<SpriteRenderer>();
		bx2= GetComponent<BoxCollider2D>();
	}
	
	// Update is called once per frame
	void Update () {
		
		// The button is shown and clickable only while the help start flag is set.
		if(HelpgravityButtonStartShow.isstart)
		{
		   rend.enabled=true;
		   bx2.enabled=true;
		}
		
		else
		{
		   rend.enabled=false;
		   bx2.enabled=false;
		}
	}
}
