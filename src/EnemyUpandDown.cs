/*
 * Patrols like EnemyMover: from its start, maxAmount units up if Vert is set or right otherwise,
 * then back, at step units per physics step. max is set at the far end and cleared at the start.
 * It ignores isKill, and every step sets rowNumber to 1 on the AnimateTexture found in Start.
 */
using UnityEngine;

public class EnemyUpandDown : MonoBehaviour
{


	public bool Vert;
	public int maxAmount;
	public float step;

	private float Xpos;
	private float Ypos;
	private bool max;

	AnimateTexture animateTexture;

	// Use this for initialization
	void Start () 
	{
		// Needs an AnimateTexture on this object; without one, writing rowNumber in FixedUpdate
		// throws.
		animateTexture = this.gameObject.GetComponent<AnimateTexture> ();
		Xpos = transform.position.x;
		Ypos = transform.position.y;

	}

	void FixedUpdate () 
	{
		if (Vert == true) {
			if (transform.position.y >= Ypos + (maxAmount)) {
				max = true;
				
			} else if (transform.position.y <= Ypos) {
				max = false;
		
			}
		} else { if (transform.position.x >= Xpos + (maxAmount)) {
			max = true;
		
			} else if (transform.position.x <= Xpos) {
				max = false;
			
			}
		}

		if (Vert == true) {
			if (max == false) {
				transform.position = new Vector3 (transform.position.x, transform.position.y + step, transform.position.z);
				animateTexture.rowNumber=1;
			} else {
				transform.position = new Vector3 (transform.position.x, transform.position.y - step, transform.position.z);
				animateTexture.rowNumber=1;
			}

		} else {
			if (max == false) {
				transform.position = new Vector3 (transform.position.x + step, transform.position.y, transform.position.z);
				animateTexture.rowNumber=1;

			} else {
				transform.position = new Vector3 (transform.position.x - step, transform.position.y, transform.position.z);
				animateTexture.rowNumber=1;

			}
		}
	}
}
