using UnityEngine;

/// <summary>
/// One level tile of the older time-mode pane (StageTimePane). A level is open up to
/// Global.unlockedTimeModeChallenge, as the pane shows it.
/// </summary>
public class TimeModeChallengePicker : MonoBehaviour {
	public StageTimePane control;
	public int challengeNum;
	public TextMesh Nr;

	public void Init() {
		Nr.text = (challengeNum + 1).ToString();
	}

	/// <summary>
	/// An open level is handed to the pane and to Global.Challenge, then the pane's next action runs.
	/// </summary>
	void OnTouchDown() {
		if (challengeNum > Global.unlockedTimeModeChallenge) return;
		Global.Challenge = challengeNum;
		control.ChallengePicked(challengeNum);
		control.Invoke("NextAction", 0);
	}

	void OnMouseDown() {
		OnTouchDown();
	}
}
