/*
 * Paces an enemy along x between its start and maxAmount units to the right, moving step units per
 * physics step and mirroring scale.x to face its direction. Both direction flags start false, so
 * it first idles for 75 steps at the start. isKill sets step to 0.
 */
using UnityEngine;

public class EnemySprite : MonoBehaviour 

{

	public float maxAmount;
	public float step;
	private float Xpos;
	private bool maxplus;
	private bool maxminus;
	private float scaleX;
	private int counter;
	// Use this for initialization
	void Start () 
	{
		Xpos = transform.position.x;
		scaleX = transform.localScale.x;

	}

	void FixedUpdate () 
	{
		if (EnemyKiller.isKill == false) {
				if (transform.position.x >= Xpos + (maxAmount)) {
					
					maxplus = false;
					counter++;

					// Reaching either end clears the current direction at once, and the reverse
					// direction is set 75 steps later, which gives a pause at each end.
					if (counter >= 75) 
					{
						maxminus = true;
						counter = 0;

					}

				} else if (transform.position.x <= Xpos) {
					maxminus = false;
					counter++;

					if (counter >= 75) {
						maxplus = true;
						counter = 0;

					}
			}

				move();

		}
			else {
				step=0;
			}
	}
	void move()
	{
		if (maxplus == true) {
			transform.position = new Vector3 (transform.position.x + step, transform.position.y, transform.position.z);
			transform.localScale = new Vector3(scaleX, transform.localScale.y, transform.localScale.z);
		} else if (maxminus == true) {
			transform.position = new Vector3 (transform.position.x - step, transform.position.y, transform.position.z);
			transform.localScale = new Vector3(-scaleX, transform.localScale.y, transform.localScale.z);
		}

	}
}
