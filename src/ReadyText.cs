using UnityEngine;

public class ReadyText : MonoBehaviour {

	// Use this for initialization
	Animator anim;
	void Start ()
	{
		anim = GetComponent<Animator>();
	}
	
	// Update is called once per frame
	void Update () 
	{
		// Plays the ready animation only while targethelp raises the flag.
		if( targethelp.isReadyText)
		{
			anim.enabled = true;
		}
		else
		{
			anim.enabled = false;
		}
	}
	
	public void hittargethelp()
	{
		// The flag is cleared so the next scene starts without the ready animation.
		Application.LoadLevel("playPage1");
		targethelp.isReadyText = false;
	}
}
