using UnityEngine;

public class CID_PID : MonoBehaviour {

	public static int CID;
	public static int PID;

	// Use this for initialization
	void Start () {

		// CID selects which rate and more-apps links DefaultData returns.
		CID = 10005;
		PID = 953;

	}
	
}
