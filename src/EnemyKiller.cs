/*
 * On player contact, sets isKill, which blocks input and halts enemies, then loads levelFail after
 * 1.25 seconds.
 */
using UnityEngine;
using System.Collections;

public class EnemyKiller : MonoBehaviour 
{

	public static bool isKill;

	void OnTriggerEnter(Collider other)
	{
		if (other.tag == "Player") 
		{
			StartCoroutine(failLevel());
		}
	}

	IEnumerator failLevel()
	{
		isKill = true;
		yield return new WaitForSeconds(1.25f);
		Application.LoadLevel("levelFail");
		isKill = false;
	}
}
