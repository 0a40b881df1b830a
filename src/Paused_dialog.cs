/*
 * Closes the pause dialog once GamePaused_ButtonClicked raises its flag. It waits 0.25 s, destroys
 * pause_Game.dialogClone, clears the flag and sets pause_Game.istopmoving.
 */
using UnityEngine;
using System.Collections;

public class Paused_dialog : MonoBehaviour {

	// Use this for initialization
	Animator anim;
	void Start () 
	{
		anim = GetComponent<Animator>();	
	}
	
	// Update is called once per frame
	void Update () 
	{
		if( GamePaused_ButtonClicked.isdestroy_GamePausedDialog)
		{
			// The flag stays set until a coroutine clears it 0.25 s later, so one coroutine starts
			// on each frame in between.
			StartCoroutine(closeDialog());
		}
	}
	
	IEnumerator closeDialog()
	{
		yield return new WaitForSeconds(0.25f);
		Destroy(pause_Game.dialogClone);
		GamePaused_ButtonClicked.isdestroy_GamePausedDialog = false;
		pause_Game.istopmoving = true;
	}
}
