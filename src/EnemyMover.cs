/*
 * Patrols an enemy from its start position maxAmount units up if Vert is set, or right otherwise,
 * and then back, moving step units per physics step. max is set at the far end and cleared at the
 * start, and it picks the direction. Once isKill is seen, step becomes 0 for the rest of this
 * object's life.
 */
using UnityEngine;

public class EnemyMover : MonoBehaviour 
{
	public bool Vert;
	public float maxAmount;
	public float step;
	private float Xpos;
	private float Ypos;
	private bool max;
	// Use this for initialization
	void Start () 
	{
		Xpos = transform.position.x;
		Ypos = transform.position.y;
	}

	void FixedUpdate () 
	{
		if (EnemyKiller.isKill == false) {
			if (Vert == true) {
				// For example, with start y 2 and maxAmount 3, the enemy climbs until y is at
				// least 5, then descends to 2.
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
				} else {
					transform.position = new Vector3 (transform.position.x, transform.position.y - step, transform.position.z);
				}

			} else {
				if (max == false) {
					transform.position = new Vector3 (transform.position.x + step, transform.position.y, transform.position.z);
				} else {
					transform.position = new Vector3 (transform.position.x - step, transform.position.y, transform.position.z);
				}
			}
		} else {
			step = 0;
		}
	}
}
