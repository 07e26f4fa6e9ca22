using UnityEngine;
using System.Collections.Generic;

public partial class LevelController : MonoBehaviour
{
	/// <summary>
	/// Public and not hidden, so these scene references are assigned in the Unity Inspector.
	/// </summary>
	public Transform shield;
	public Transform box;
	public Transform can;

	public GameControllerChallenge control;
	public SPBooster booster;

	[HideInInspector]
	Level currentLevel;
	[HideInInspector]
	public LevelMode currentLevelMode;
	[HideInInspector]
	public bool keeperEnabled;

	/// <summary>
	/// Hidden from the Inspector, but Unity still serializes these public counters, so values saved
	/// with the scene are loaded into them.
	/// </summary>
	[HideInInspector]
	public int currentCopper;
	[HideInInspector]
	public int currentSilver;
	[HideInInspector]
	public int currentGold;
	[HideInInspector]
	public List<GameObject> list;

}
