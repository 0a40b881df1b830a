using UnityEngine;

public class cutter : MonoBehaviour {

	Animator anim;
	
	
	// Use this for initialization
	void Start () {
	 
		anim=GetComponent<Animator>();
	}
	
	// Update is called once per frame
	void Update () {
		
		// Freezes the cutter animation once the enemy is killed.
		if(EnemyKiller.isKill)
		{
			anim.enabled=false;
		}
	   
	}
}
