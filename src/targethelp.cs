/*
 * When the player touches this target, it sets isReadyText (which plane reads to show its mesh),
 * destroys the player after 0.3 seconds and swaps in mysprite.
 */
using UnityEngine;

public class targethelp : MonoBehaviour {

	public static bool isReadyText;
	
 
	private SpriteRenderer rend;
    public Sprite mysprite;	
	// Use this for initialization
	void Start () {
	 
		rend=GetComponent<SpriteRenderer>();
	}
	
	void OnCollisionEnter(Collision other)
	{
		
		if(other.collider.tag=="Player")
		{
			
			isReadyText=true;
			Destroy(other.gameObject,0.3f);
		    rend.sprite=mysprite;
		}
	}
}
