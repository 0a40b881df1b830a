/*
 * Bullet fired by TankBullet_Genrator. Awake runs during Instantiate and copies bulletDirection,
 * which the generator sets just before, so each bullet keeps the direction it was fired in. The
 * direction is not normalised, so the muzzle's distance from its parent scales the speed. Any
 * trigger destroys the bullet: hitting Player sets EnemyKiller.isKill, and anything else spawns a
 * particle effect.
 */
using UnityEngine;

public class Tank_Bullet : MonoBehaviour {

	public GameObject particle_bullet;
	public float speed;
	Vector3 direction;
	
	void Awake()
	{
		direction = TankBullet_Genrator.bulletDirection;
	}
	
	// Update is called once per frame
	void Update () 
	{
		transform.position += direction * Time.deltaTime*speed;
	}
	
	void OnTriggerEnter( Collider other)
	{
		Destroy(gameObject);
		if( other.tag == "Player")
		{
			EnemyKiller.isKill = true;
		}
		else
		{
			Instantiate(particle_bullet, transform.position , Quaternion.Euler(270 , 0 , 0));
		}
	}
}
