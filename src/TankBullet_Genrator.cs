using UnityEngine;
using System.Collections;

/// <summary>
/// Fires a bullet every 2 s while the player is alive.
/// </summary>
public class TankBullet_Genrator : MonoBehaviour 
{
	public GameObject TankBullet;
	bool isgeneratebullet;
	/// <summary>
	/// The direction of the last bullet fired; each bullet takes it when it is made.
	/// </summary>
	public static Vector3 bulletDirection;
	// Use this for initialization
	void Start () 
	{
		isgeneratebullet = true;
	}
	
	// Update is called once per frame
	void Update () 
	{
		if( EnemyKiller.isKill == false)
		{
			if( isgeneratebullet)
			{
				StartCoroutine("shootThenWait");
			}
		}
	}
	
	IEnumerator shootThenWait()
	{
		// The flag is cleared before the wait, so only one coroutine is active per generator.
		isgeneratebullet = false;
		bulletGenerate();
		yield return new WaitForSeconds(2);
		isgeneratebullet = true;
	}
	
	void bulletGenerate()
	{
		// The bullet direction runs from the parent to this muzzle, and its length sets the speed.
		bulletDirection = transform.position - transform.parent.position;
		Instantiate(TankBullet , transform.position , transform.localRotation);
	}
}
