using UnityEngine;
using System.Collections;

/// <summary>
/// After the player dies, waits 1 s and then loads the fail scene.
/// </summary>
public class TankScript : MonoBehaviour {

	// Use this for initialization
	bool isfailing;
	void Start () 
	{
		isfailing = false;
	}
	
	// Update is called once per frame
	void Update () 
	{
		// isfailing makes sure the coroutine starts only once.
		if( EnemyKiller.isKill && isfailing == false)
		{
			StartCoroutine(failLevel());	
		}
	}
	
	IEnumerator failLevel()
	{
		isfailing = true;
		yield return new WaitForSeconds(1);
		Application.LoadLevel("levelFail");
		// isKill is static, so it is reset here so the next scene doesn't start dead.
		EnemyKiller.isKill = false;
	}
}
