/*
 * Picks the player's animation frame each frame. With no direction flag set it shows idle frames.
 * While a direction is held it shows walk frames, then run frames. When the player is killed it
 * enables MySprite1 to play the death frames. Frames are chosen from the time since the level
 * loaded, not from when the press began. isrun tells PlayerMove which velocity set to use.
 */
using UnityEngine;

public class Player_Sprite: MonoBehaviour {

	// Use this for initialization
	public Sprite[] idle;
	public Sprite[] walk;
	public Sprite[] run;
	
	public float idleframesPerSecond;
	public float walkframesPerSecond;
	public float runframesPerSecond;

	SpriteRenderer spriteRenderer;
	int indexidle,indexwalk,indexrun,counter,subcounter;
	public bool isrun;
	
	MySprite1 playerdeadsprite;
	
	void Start () 
	{
		spriteRenderer = GetComponent<SpriteRenderer>();
		playerdeadsprite = GetComponent<MySprite1>();
		playerdeadsprite.enabled = false;
	}
	// Update is called once per frame
	void Update () 
	{
		if(EnemyKiller.isKill ==false)
		{
			if(MultiTouchDetect.isleft == false && MultiTouchDetect.isright == false && MultiTouchDetect.isup == false && MultiTouchDetect.isdown == false)
			{
				// Example: at 2.3 s with idleframesPerSecond 4, the index is 9; with 4 idle
				// sprites, 9 % 4 gives frame 1.
				indexidle = (int)(Time.timeSinceLevelLoad * idleframesPerSecond);
				indexidle = indexidle % idle.Length;
				spriteRenderer.sprite = idle[indexidle];
				counter = 0;
				subcounter = 0;
				// Releasing every direction resets both counters, so the next press starts walking
				// again.
				isrun =false;
			}
			else if( MultiTouchDetect.isright == true ||MultiTouchDetect.isleft == true ||MultiTouchDetect.isup == true ||MultiTouchDetect.isdown == true  )
			{
				// subcounter counts Update calls while a direction is held, and every 25 calls
				// counter rises by one. Walking lasts while counter < 2, so run frames start after
				// about 50 frames, roughly 0.83 s at 60 fps.
				subcounter++;
				if(subcounter%25 == 0)
				{
					counter++;
					subcounter = 0;
				}
				
				if(counter < 2)
				{
					mywalk();
				}
				else if( counter >= 1)		//change to run sprite
				{
					myrun();
				}
			}
		}
		else
		{
			playerdeadsprite.enabled = true;
		}
	}
	
	void mywalk()
	{
		indexwalk = (int)(Time.timeSinceLevelLoad * walkframesPerSecond);
		indexwalk = indexwalk % walk.Length;
		spriteRenderer.sprite = walk[indexwalk];
	}
	
	void myrun()
	{
		indexrun = (int)(Time.timeSinceLevelLoad * runframesPerSecond);
		indexrun = indexrun % run.Length;
		spriteRenderer.sprite = run[indexrun];
		isrun = true;
	}
}
