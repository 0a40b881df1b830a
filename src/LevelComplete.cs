/*
 * Acts as a goal marker. When the player collides with it, it switches to its second sprite, sets
 * isgoal to lock the controls, and loads levelcomplete one second later.
 */
using UnityEngine;
using System.Collections;

public class LevelComplete : MonoBehaviour 
{
	public Sprite[] mysprite;

	SpriteRenderer spriterender;

	int index;

	public static bool isgoal;

	void Start()
	{
		spriterender = GetComponent<SpriteRenderer> ();

		index = 0;

		spriterender.sprite = mysprite [0];

		isgoal = false;
	}
	void OnCollisionEnter(Collision other)
	{
				if (other.collider.tag == "Player") 
		{
			spriterender.sprite = mysprite[1];
			isgoal = true;

			StartCoroutine(completeLevel());
			
		}
	}

	IEnumerator completeLevel()
	{
		yield return new WaitForSeconds(1f);
		Application.LoadLevel ("levelcomplete");
		
	}
		
}
