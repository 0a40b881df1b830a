/*
 * Clicking this object loads the scene named in loadscene.
 */
using UnityEngine;


public class ButtonClick : MonoBehaviour 
{

	public string loadscene;

	void OnMouseDown()
	{
		Application.LoadLevel (loadscene);
    }

}
