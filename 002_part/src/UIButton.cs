using UnityEngine;

/// <summary>
/// Button of the stadium and loader screens. It calls methodToCall by name on control, so it can
/// reach the private actions of SPUIControl, UIControl and Loadgame. SendMessage runs at once, also
/// while the pause menu has stopped time.
/// </summary>
public class UIButton : MonoBehaviour {
	public MonoBehaviour control;
	public string methodToCall;

	private void OnTouchDown() {
		control.SendMessage(methodToCall);
	}

	private void OnMouseDown() {
		OnTouchDown();
	}
}
