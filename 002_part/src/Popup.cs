using UnityEngine;

/// <summary>
/// Message popup with two buttons, filled by PopupHelper and the tutorial steps. Its buttons are
/// children of it.
/// </summary>
public class Popup : MonoBehaviour {
	public PopupButton ButonLeft;
	public PopupButton ButonRight;
	public TextMesh Desc;

	/// <summary>
	/// When set, Destroy is called by name on control if the popup goes without a button, as when
	/// the back key destroys Global.BackPopup.
	/// </summary>
	public MonoBehaviour control;
	public new string Destroy;

	public void Close() {
		// A button has already run its own action, so the back-key action is dropped.
		Destroy = null;
		Object.Destroy(gameObject);
	}

	private void OnDestroy() {
		if (!string.IsNullOrEmpty(Destroy)) {
			control.Invoke(Destroy, 0);
		}
	}
}
