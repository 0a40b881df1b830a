/*
 * Pauses the game from a button click and resumes it later. A click puts a pause dialog under the
 * main camera and sets isgamePaused. Update then starts freezeTime, which after 1.22 seconds sets
 * the time scale to 0 and turns off the camera audio. Once isgamePaused is cleared, Update
 * restores the time scale saved in Start and reapplies the stored sound setting.
 */
using UnityEngine;
using System.Collections;

public class pause_Game : MonoBehaviour {

		
	/// <summary>
	/// The time scale captured in Start, brought back whenever the game is unpaused and time runs
	/// slower.
	/// </summary>
	public  float TS;
	
	public static bool isgamePaused;
	
	public GameObject pauseddialog;
	
	public GameObject mycamera;
	
	public static GameObject dialogClone;
	
	
	public static bool istopmoving;
	
	private AudioSource myaudio;
	
	private GameObject main_cam;
	
	// Use this for initialization
	void Start () {
	 
		TS=Time.timeScale;
		isgamePaused=false;
		istopmoving=false;
		
		
		myaudio=GetComponent<AudioSource> ();
		
		main_cam=GameObject.FindWithTag("MainCamera");
		
		istopmoving=true;
		
	}
	
	void OnMouseDown()
	{
		// A click does nothing after a kill, on level completion, while the pause dialog is being
		// removed, or when already paused.
		if(!EnemyKiller.isKill && !LevelComplete.isgoal &&!GamePaused_ButtonClicked.isdestroy_GamePausedDialog && !isgamePaused)
		{
		    isgamePaused=true;
		    Vector3 dialogPosition=new Vector3(mycamera.transform.position.x-30,mycamera.transform.position.y,mycamera.transform.position.z);
		    dialogClone= Instantiate(pauseddialog, dialogPosition, Quaternion.identity) as GameObject;
            dialogClone.transform.parent=GameObject.Find("Main Camera").transform;	    
		}
	    
	}
		
	// Update is called once per frame
	void Update () { 
		if(!isgamePaused)
		{
		    // This only runs while time is slowed, so the sound setting is reapplied once per
		    // resume instead of every frame.
		    if(Time.timeScale < TS)
		    {
				Time.timeScale=TS;
				
				SoundButton.soundState=SoundButton.getsound_State();
				if(SoundButton.soundState==0)
				{
				    main_cam.GetComponent<AudioSource>().enabled = true;
				}
            
				else if (SoundButton.soundState==1) 
				{
				    main_cam.GetComponent<AudioSource>().enabled = false;	
				}

				
	         }
		}
		
		else if(isgamePaused && istopmoving)
		{
	     	Debug.Log("aaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaa");
		    StartCoroutine(freezeTime());
		}
		
		
	}
	
	
	IEnumerator freezeTime()
	{
	   // Cleared first so Update does not start another coroutine on every paused frame.
	   istopmoving=false;
	
	   Debug.Log("bbbbbbbbbbbbbbbbbbbbbbbbbbbbbbbbbbbbbb");
	   yield return new WaitForSeconds(1.22f);
	 
	  
	   if(Time.timeScale >0)
	   {
           Debug.Log("ccccccccccccccccccccccccccccc");
		   Time.timeScale = 0;
		   main_cam.GetComponent<AudioSource>().enabled = false;
		
		}
	}

	
}
