using UnityEngine;

public class AnimatedTextureExtendedUV : MonoBehaviour
{
	
	public int rowNumber;
	public int colNumber;
	public int colCount = 4;
	public int rowCount = 4;
	public int totalCells = 4;
	public int fps = 10;
	Vector2 offset;
	
	void Update()
	{
		SetSpriteAnimation(colCount, rowCount, rowNumber, colNumber, totalCells, fps);
	}
	
	/// <summary>
	/// The frame index comes from elapsed time. At fps 10 and 2.35 s it is 23, which wraps to 3
	/// with totalCells 4.
	/// </summary>
	void SetSpriteAnimation (int colCount, int rowCount, int rowNumber, int colNumber, int totalCells, int fps)
	{
		// Calculate index
		int index  = (int)(Time.time * fps);
		// Repeat when exhausting all cells
		index = index % totalCells;
		
		// Size of every cell
			Vector2 textureScale = renderer.sharedMaterial.mainTextureScale;
			// The cell width is 1 / colCount and the height is 1 / rowCount.
			float y = 1.0f / colCount;
			float x = 1.0f / rowCount;
			Vector2 size = new Vector2(y, x);
		

		// split into horizontal and vertical index
		int uIndex = index % colCount;
		int vIndex = index / colCount;

		// build offset
		// v coordinate is the bottom of the image in opengl so we need to invert.
			float yy	= (uIndex + colNumber) * size.x;
			// V runs upward from the bottom, so with rowCount 4, vIndex 1 and rowNumber 0 the
			// offset is 1 - 0.25 - 0.25 = 0.5.
			float xx	= (1.0f - size.y - (vIndex + rowNumber) * size.y);
		Vector2 offset = new Vector2(yy, xx);

		// sharedMaterial changes every renderer that uses this material.
		renderer.sharedMaterial.SetTextureOffset ("_MainTex", offset);
		renderer.sharedMaterial.SetTextureScale("_MainTex", size);
	}
}
