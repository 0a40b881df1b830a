using UnityEngine;

public class deleteAll_Prefs : MonoBehaviour {
	
	
	
	// Use this for initialization
	void Start () {
	 
		// Wipes all saved progress, sound setting included, whenever this scene starts.
		PlayerPrefs.DeleteAll();
	}
	
}
