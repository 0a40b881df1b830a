using UnityEngine;

/// <summary>
/// Loops a frame animation that is timed from level load, so every copy stays in step.
/// </summary>
public class MySprite : MonoBehaviour {

	// Use this for initialization
	public Sprite[] sprites;
	public float framesPerSecond;

	SpriteRenderer spriteRenderer;
	public int index;
	
	void Start () 
	{
		spriteRenderer = GetComponent<SpriteRenderer>();
	}
	// Update is called once per frame
	void Update () 
	{
		// While the player is dead, the last frame is held.
		if(EnemyKiller.isKill ==false)
		{
			// Example: at 2.5 s and 4 fps, 2.5 × 4 = 10, and 10 % 3 frames gives frame 1. An empty
			// sprites array fails at the modulo.
			index = (int)(Time.timeSinceLevelLoad * framesPerSecond);
			index = index % sprites.Length;
			spriteRenderer.sprite = sprites[index];
		}
		else
		{
			//do nothing when player dead.
		}
	}
}
