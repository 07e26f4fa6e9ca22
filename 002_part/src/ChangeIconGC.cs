using UnityEngine;


/// <summary>
/// The icon texture is set in the Inspector, and Start does nothing.
/// </summary>
public class ChangeIconGC : MonoBehaviour {

	public Texture2D gcIco;

	// Use this for initialization
	void Start () {
	
	}
}
