/*
 * Stretches this object's sprite to fill the main camera's orthographic view once at start,
 * scaling x and y independently, so the sprite's aspect ratio is not kept.
 */
using UnityEngine;
 
public class AdjustSprite : MonoBehaviour
{
	// Use this for initialization
	void Start ()
	{
		Resize();
	}
 
 
	void Resize()
	{
		SpriteRenderer sr = GetComponent<SpriteRenderer>();
		if (sr == null) return; // nothing to do
 
		transform.localScale = new Vector3(1, 1, 1);
 
		float width = sr.sprite.bounds.size.x;
		float height = sr.sprite.bounds.size.y;
 
		float worldScreenHeight = Camera.main.orthographicSize * 2.0f;
		// orthographicSize is half the view height: size 5 on a 1920x1080 screen gives a view 10
		// high and 10 / 1080 * 1920 ≈ 17.8 wide.
		float worldScreenWidth = worldScreenHeight / Screen.height * Screen.width;
 
		// width
		Vector3 theScale = transform.localScale;
		theScale.x = worldScreenWidth / width;
		transform.localScale = theScale;
 
		// height
		theScale = transform.localScale;
		theScale.y = worldScreenHeight / height;
		transform.localScale = theScale;
	}
}
