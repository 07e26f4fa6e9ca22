using UnityEngine;

/// <summary>
/// A nation's flag with its name below, filled by ChampLoadPane and Loadgame.
/// </summary>
public class NationFlag : MonoBehaviour {
	public GameObject Flag;
	public new TextMesh name;
}
