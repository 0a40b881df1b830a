using UnityEngine;

public class plane : MonoBehaviour {

	MeshRenderer mr;
	// Use this for initialization
	void Start () {
	 
		mr=GetComponent<MeshRenderer>();
		mr.enabled=false;
	}
	
	// Update is called once per frame
	void Update () {
	  
		// Shown as an overlay while paused or while a help text is up.
		if(pause_Game.isgamePaused  || targethelp.isReadyText)
		{
			mr.enabled=true;
		}
		else
		{
		    mr.enabled=false;
		}
	}
}
