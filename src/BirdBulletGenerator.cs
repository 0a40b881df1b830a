/*
 * Fires one birdbullet copy at Birdbulletspawn and then waits two seconds before the next. Because
 * isgeneratebullet is cleared as soon as the coroutine starts, Update cannot start overlapping
 * coroutines.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class BirdBulletGenerator : MonoBehaviour {


	public GameObject birdbullet;
	public Transform Birdbulletspawn;

	bool isgeneratebullet;
	// Use this for initialization
	void Start () {
		isgeneratebullet = true;
	}
	
	// Update is called once per frame
	void Update () {
		if (isgeneratebullet) 
		{
			StartCoroutine ("shootThenWait");
		}
	}

	IEnumerator shootThenWait()
	{
		isgeneratebullet = false;
		bulletGenerate ();
		yield return new WaitForSeconds (2f);
		isgeneratebullet = true;
	}

	void bulletGenerate()
	{
		Instantiate (birdbullet, Birdbulletspawn.position,birdbullet.transform.localRotation);
	}
}
