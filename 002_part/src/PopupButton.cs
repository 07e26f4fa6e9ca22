using UnityEngine;

/// <summary>
/// A button of a Popup (ButonLeft, ButonRight). A tap calls methodToCall by name on control, as
/// MMButton does, then closes the popup it sits in. An empty name only closes the popup.
/// </summary>
public class PopupButton : MonoBehaviour {
	public MonoBehaviour control;
	public string methodToCall;

	private void OnTouchDown() {
		if (!string.IsNullOrEmpty(methodToCall)) {
			control.Invoke(methodToCall, 0);
		}
		transform.parent.GetComponent<Popup>().Close();
	}

	private void OnMouseDown() {
		OnTouchDown();
	}
}
