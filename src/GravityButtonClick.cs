/*
 * Flips gravity on Space or a click while no kill, goal or pause is active. mygravity swaps 1 with
 * 3 and 2 with 4, so two flips restore the original value. Any other value is left unchanged.
 */
using UnityEngine;

public class GravityButtonClick : MonoBehaviour 
{

	void Update()
	{
		// GetKeyDown fires once per press, so holding Space flips gravity only once.
		if (Input.GetKeyDown(KeyCode.Space) && EnemyKiller.isKill == false && LevelComplete.isgoal == false && pause_Game.isgamePaused == false) {

					if (PlayerMove.mygravity == 1) {
		
							PlayerMove.mygravity = 3;
					} else if (PlayerMove.mygravity == 2) {
		
							PlayerMove.mygravity = 4;
					} else if (PlayerMove.mygravity == 3) {
		
							PlayerMove.mygravity = 1;
					} else if (PlayerMove.mygravity == 4) {
		
							PlayerMove.mygravity = 2;
					}
			}
	}

	void OnMouseDown()
	{

		if (EnemyKiller.isKill == false && LevelComplete.isgoal == false && pause_Game.isgamePaused == false) {

			if (PlayerMove.mygravity == 1) {

				PlayerMove.mygravity = 3;
			} else if (PlayerMove.mygravity == 2) {

				PlayerMove.mygravity = 4;
			} else if (PlayerMove.mygravity == 3) {

				PlayerMove.mygravity = 1;
			} else if (PlayerMove.mygravity == 4) {

				PlayerMove.mygravity = 2;
			}
		}

	}
}
