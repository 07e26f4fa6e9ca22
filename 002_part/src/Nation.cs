/// <summary>
/// A nation of Nations.GetNations. Its number, names, textures and share name are those of
/// Nationality.
/// </summary>
public class Nation : Nationality {

	public Nation() {
	}

	/// <summary>
	/// Like Face, the two strings after the name are the flag and the uniform texture names. No
	/// short name is given.
	/// </summary>
	public Nation(int num, string name, string flagTextureName, string uniformTextureName, float displayRotation)
		: base(num, name, null, flagTextureName, uniformTextureName, displayRotation) {
	}
}
