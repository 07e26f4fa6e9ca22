using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// The booster sits on one shield of the level as its child "Booster", which makes that shield
/// score double (SPShield.Update).
/// </summary>
public class SPBooster : MonoBehaviour {

	public LevelController levelController;

	/// <summary>
	/// Called by LevelController.Init after the level's obstacles are in its list.
	/// </summary>
	public void Show() {

		List<GameObject> shields = levelController.list.FindAll(go => go.name == "Shield");
		name = "Booster";
		transform.parent = shields[Random.Range(0, shields.Count)].transform;
		transform.localPosition = Vector3.zero;
		gameObject.SetActive(true);
	}

	/// <summary>
	/// Taken off its shield, so it isn't destroyed with the previous level's obstacles.
	/// </summary>
	public void Hide() {

		transform.parent = null;
		gameObject.SetActive(false);
	}
}
