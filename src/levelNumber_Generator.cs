/*
 * Builds the level-select screen at start as two 3 by 5 grids of buttons, parented to Level1 and
 * Level2. Each slot gets an unlocked, numbered button or a locked one, based on the unlock count
 * from ReplayPage_ButtonClick.getstate(). Both grids use the same positions.
 */
using UnityEngine;

public class levelNumber_Generator : MonoBehaviour {
	

	
	public GameObject unlockButton;
	public GameObject lockButton;
	
	
	GameObject button;
	
	Vector3 buttonInitialPos;
	private int count=1;
	
	ReplayPage_ButtonClick replayPage;
	public   int levelUnlock;
	// Use this for initialization
	
	void Start () {
		
	   replayPage=GetComponent<ReplayPage_ButtonClick> ();
	   levelUnlock=replayPage.getstate();

	 for (int row=0; row<3; row++)
	 {
		 for(int column=0;column<5;column++)
		 {
			 // Columns step 1.8 right from x+10, and rows step 1.8 down from 1.7 minus the
			 // object's y.
			 buttonInitialPos=new Vector3(column * 1.8f + transform.position.x + 10f,  -(row*1.8f) -transform.position.y+1.7f, transform.position.z);
			 
			 
			 // count only advances on unlocked buttons. With levelUnlock 3, the first three slots
			 // read 1, 2 and 3, and the other 12 are locked.
			 if(count<=levelUnlock)
			 {
				  button= Instantiate(unlockButton, buttonInitialPos, Quaternion.identity) as GameObject;
				  button.transform.parent=GameObject.Find("Level1").transform;
				  
			    TextMesh levelnotext=button.GetComponent<TextMesh>();
			  
                levelnotext.text=string.Empty+count;
			  
			  
			      count++;
	   		 }
			 else
			 {
				  button= Instantiate(lockButton, buttonInitialPos, Quaternion.identity) as GameObject;
				  button.transform.parent=GameObject.Find("Level1").transform;	 
			 }
		 }
		
	 }
	 
	 count=15;
	 for (int row=0; row<3; row++)
	 {
		 for(int column=0;column<5;column++)
		 {
			 buttonInitialPos=new Vector3(column * 1.8f + transform.position.x + 10f,  -(row*1.8f) -transform.position.y+1.7f, transform.position.z);
			 
			 // Here count is raised before labelling. With levelUnlock 17, the first two slots
			 // read 16 and 17 and the rest are locked.
			 if(count<levelUnlock)
			 {
			    button= Instantiate(unlockButton, buttonInitialPos, Quaternion.identity) as GameObject;
			    button.transform.parent=GameObject.Find("Level2").transform;
			    TextMesh levelnotext=button.GetComponent<TextMesh>();
                
				count++;			
			    levelnotext.text=string.Empty+count;
			 
			 }
			 else
			 {
				  button= Instantiate(lockButton, buttonInitialPos, Quaternion.identity) as GameObject;
			      button.transform.parent=GameObject.Find("Level2").transform;
			 }
		  }
		
	    }
	
	}	
	
	
}
