/*
 * Holds one nation's number, names and texture names, and loads its flag and uniform textures from
 * Resources by path.
 */
using UnityEngine;

public class Nationality {
	public int num;
	
	public string name;
	public string shortName;
	public string flagTextureName;
	public string uniformTextureName;
	public float displayRotation = 0;
	
	public enum Variant {
		Home,
		Away,
	}
	
	/// <summary>
	/// num -1 marks an entry without a number.
	/// </summary>
	public Nationality() {
		this.num = -1;
	}
	public Nationality(int num, string name, string shortName, string flagTextureName, string uniformTextureName, float displayRotation) {
		this.num = num;
		this.name = name;
		
		this.shortName = shortName;
		this.flagTextureName = flagTextureName;
		this.uniformTextureName = uniformTextureName;
		this.displayRotation = displayRotation;
	}
	
	/// <summary>
	/// Virtual, so subclasses can override it; true here.
	/// </summary>
	public virtual bool hasAlternateUniforms {
		get { return true; }
	}
	
	public Texture2D GetFlagTexture() {
		return Resources.Load("Textures/Flags/" + flagTextureName) as Texture2D;
	}
	/// <summary>
	/// Falls back to the keeper_gloves texture when the named uniform is not found.
	/// </summary>
	public Texture2D GetUniformTexture() {
		Texture2D t = Resources.Load("Textures/Uniforms/" + uniformTextureName) as Texture2D;
		
		if (t != null)
			return t;
		else
			return GetBackupTexture();
	}
	protected Texture2D GetBackupTexture() {
		return Resources.Load("Textures/OtherUniforms/keeper_gloves") as Texture2D;
	}
	/// <summary>
	/// Line breaks in the name become spaces for one-line share text.
	/// </summary>
	public string GetShareNationName() {
		return name.Replace("\n"," ");
	}
	
	public override string ToString() {
		return num + " -> " + name + " [" + shortName + "] (" + flagTextureName + ")";
	}
}
