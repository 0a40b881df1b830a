using UnityEngine;

public class AnimateTexture : MonoBehaviour 
{
	public int colCount =  4;
	public int rowCount =  4;
	
	public int rowNumber = 0; //Zero Indexed
	public int colNumber = 0; //Zero Indexed
	
	public int totalCells = 4;
	public int fps = 10;
	Vector2 offset;
	
	public Renderer rend;
	
	void Start()
	{
		rend = GetComponent<Renderer>();
	}
	
	void FixedUpdate () 
	{
		SetSpriteAnimation(colCount,rowCount,rowNumber,colNumber,totalCells,fps);
	}
	
	void SetSpriteAnimation(int colCount ,int rowCount ,int rowNumber ,int colNumber,int totalCells,int fps)
	{
		//Calculate index
		int index = (int)(Time.time * fps);
		//Repeat when exhausting all cells
		index = index % totalCells;
		
		//Size of every cell
		float sizeX = 1.0f / colCount;
		float sizeY = 1.0f / rowCount;
		var Newsize = new Vector2(sizeX,sizeY);
		
		//Split into horizontal and vertical index
		var uIndex = index % colCount;
		var vIndex = index / colCount;
		
		//Build offset
		//v coordinate is the bottom of the image in opengl so we need to invert.
		float offsetX = (uIndex+colNumber) * Newsize.x;
		float offsetY = (1.0f - Newsize.y) - (vIndex + rowNumber) * Newsize.y;
		var Newoffset = new Vector2(offsetX,offsetY);
		

		rend.material.SetTextureOffset ("_MainTex", Newoffset);
		rend.material.SetTextureScale  ("_MainTex", Newsize);
	}
}
