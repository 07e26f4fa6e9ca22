/*
 * Holds one face's catalogue data (index, price, display name and two texture keys) and loads its
 * flag and body textures from Resources by building paths from those keys.
 */
using UnityEngine;

public class Face : MonoBehaviour {
	public int num;	
	public int price;
	public string name;
	public string flagTextureName;
	public string bodyTextureName;
	
	public Face() {
		num = -1;
	}
	
	public Face(int num, string name, string flagTextureName, string bodyTextureName, int price) {
		this.num = num;
		this.name = name;
		this.flagTextureName = flagTextureName;
		this.bodyTextureName = bodyTextureName;
		this.price = price;
	}
	
	public Texture2D GetFlagTexture() {
		return Resources.Load("Face/face_" + flagTextureName) as Texture2D;
	}
	 
	public Texture2D GetBodyTexture() {
		// The key follows a space, so key "3" loads "Face/player_body_UV 3"; a missing or
		// non-texture asset gives null.
		Texture2D value = Resources.Load("Face/player_body_UV " + bodyTextureName) as Texture2D;
		return value;
	}
	
	public string GetShareBodyName() {
		return name;
	}
}
