using UnityEngine;

/// <summary>
/// Parts of the stadium that only one camera side should show, swapped with the player's role.
/// </summary>
public class VariableEnvElement : MonoBehaviour {

	public GameObject[] forKeeper, forShooter;

	public void EnvChangeForKeeper ()
	{
		Show(true);
	}

	public void EnvChangeForShooter ()
	{
		Show(false);
	}

	void Show (bool keeper)
	{
		foreach (GameObject go in forKeeper) go.SetActive(keeper);
		foreach (GameObject go in forShooter) go.SetActive(!keeper);
	}
}
