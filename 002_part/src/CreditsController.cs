using UnityEngine;

/// <summary>
/// The credits window of WindowManager.
/// </summary>
public class CreditsController : MonoBehaviour {

	public void Toggle(bool b) {
		gameObject.SetActive(b);
	}
}
