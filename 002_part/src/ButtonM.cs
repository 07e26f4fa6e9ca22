using UnityEngine;

/// <summary>
/// Menu button: calls methodToCall by name on control, which may be a pane and reach its private
/// actions. While unlocked is false no menu button and no back key acts; MMControl and the panes
/// set it around their transitions.
/// </summary>
public class ButtonM : MonoBehaviour {
	public static bool unlocked = true;

	public MonoBehaviour control;
	public string methodToCall;

	private void OnTouchDown() {
		if (unlocked) {
			control.Invoke(methodToCall, 0);
		}
	}

	private void OnMouseDown() {
		OnTouchDown();
	}
}
