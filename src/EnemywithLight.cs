/*
 * Makes an enemy blink: its sprite and box collider are on for interval seconds, then both off for
 * interval seconds. isactive stops Update from starting a new cycle until the current one
 * finishes, and no new cycle starts while isKill is set.
 */
using UnityEngine;
using System.Collections;

public class EnemywithLight : MonoBehaviour 
{



	private bool isactive;
	public float interval;
	private BoxCollider bc;

		// Use this for initialization
	void Start () 
	{
		bc = GetComponent<BoxCollider> ();

		isactive = true;


	}

// Update is called once per frame
	void Update () 
	{
		if(EnemyKiller.isKill == false)
		{
			if (isactive) 
			{
				StartCoroutine ("blink");
			}
		}
	}

	IEnumerator blink()
	{
		isactive = false;
		Show ();
		yield return new WaitForSeconds (interval);
		not_Show ();
		yield return new WaitForSeconds (interval);
		isactive = true;
	}

	void not_Show()	
	{
		SpriteRenderer sr = GetComponent<SpriteRenderer>();
		sr.enabled = false;
		bc.enabled = false;
	}
	void Show()	
	{
		SpriteRenderer sr = GetComponent<SpriteRenderer>();
		sr.enabled = true;
		bc.enabled = true;
	}


}
