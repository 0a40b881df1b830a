/*
 * Toggles the sound setting stored in PlayerPrefs between 0 and 1. Each frame it reads the setting
 * back and shows sprites[0] for 0 or sprites[1] for 1. A missing key reads as 0. Any other stored
 * value matches neither branch, so it is never toggled or shown.
 */
using UnityEngine;

public class SoundButton : MonoBehaviour {

	// Use this for initialization
	SpriteRenderer spriterender;
	public Sprite[] sprites;
	
	public static int soundState;
	
	void Start () 
	{
		spriterender = GetComponent<SpriteRenderer>();
	}
	
	void OnMouseDown()
	{
		soundState = getsound_State();
		if( soundState==0)
		{
			soundState=1;
			savesound_State();
		}
		else if( soundState==1)
		{
			soundState=0;
			savesound_State();
		}
	}

	void Update () 
	{
		soundState = getsound_State();
		if( soundState == 0)
		{
			spriterender.sprite = sprites[0];
		}
		else if( soundState == 1)
		{
			spriterender.sprite = sprites[1];
		}	
	}

	public static void savesound_State()
	{
		PlayerPrefs.SetInt("sound" , soundState);
	}
	
	public static int getsound_State()
	{
		return PlayerPrefs.GetInt("sound");
	}
}
