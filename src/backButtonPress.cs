using UnityEngine;

public class backButtonPress : MonoBehaviour {

	public  string backpressscene;
	
	// Update is called once per frame
	void Update () { 
		
		// Escape is also the Android back key.
		if(Input.GetKeyDown(KeyCode.Escape))
		{
			Application.LoadLevel(backpressscene);
		}
	}
}
