/*
 * Plays the win clip when the level is complete, or the dead clip when the player is killed,
 * checking once per physics step. A clip starts only while nothing is playing, so it is not
 * restarted every step. Winning takes priority over death.
 */
using UnityEngine;

public class PlayerAudio : MonoBehaviour {

	// Use this for initialization
	AudioSource myaudio;
	public AudioClip win;
	public AudioClip dead;
	
	void Start ()
	{
		myaudio = GetComponent<AudioSource>();
	}
	
	// Update is called once per frame
	void FixedUpdate () 
	{
		if(LevelComplete.isgoal == true)
		{
			if( myaudio.isPlaying == false)
			{
				myaudio.clip = win;
				myaudio.Play();
			}
			
		}
		else if(EnemyKiller.isKill == true)
		{
			if( myaudio.isPlaying == false)
			{
				myaudio.clip = dead;
				myaudio.Play();
			}
		}
	}
}
