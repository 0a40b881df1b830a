/*
 * Plays the mysprite frames once, showing the next one every frameDelay seconds, and then stays on
 * the last frame because index stops at the array length. Player_Sprite enables this component
 * when the player is killed.
 */
using UnityEngine;

public class MySprite1 : MonoBehaviour {

	public Sprite[] mysprite ;
	public float frameDelay = 1.0f;
	float timer = 0.0f;
	int index;
	SpriteRenderer spriterender;
	// Use this for initialization
	void Start () 
	{
		index = 0;
		timer = 0.0f;
		spriterender = GetComponent<SpriteRenderer>();
	}
	
	// Update is called once per frame
	void Update () 
	{
		timer += Time.deltaTime;
		if( timer >= frameDelay)
		{
			if( index < mysprite.Length)
			{
				spriterender.sprite = mysprite[index];
				index++;
			}
			
			timer = 0.0f;
		}
	}
}
