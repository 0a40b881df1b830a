/*
 * Spawns a copy of bullet at bulletspawn every four seconds. isgeneratebullet stays cleared during
 * the wait, so Update starts a new coroutine only after the previous one finishes.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class BulletGenerator : MonoBehaviour {

	public GameObject bullet;
	public Transform bulletspawn;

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
		yield return new WaitForSeconds (4f);
		isgeneratebullet = true;
	}

	void bulletGenerate()
	{
		Instantiate (bullet, bulletspawn.position,bullet.transform.localRotation);
	}
}
