/*
 * Nation subclass whose constructor copies the number, names and both texture names into the
 * inherited fields.
 */
using UnityEngine;

public class SingleUniformNation : Nation
{
	public SingleUniformNation(int num, string name, string shortName, string flagTextureName, string uniformTextureName, float displayRotation)
	{
		this.num = num;
		this.name = name;
		this.shortName = shortName;
		this.flagTextureName = flagTextureName;
		this.uniformTextureName = uniformTextureName;
	}
}
