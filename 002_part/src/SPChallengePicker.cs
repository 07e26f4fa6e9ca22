using UnityEngine;

/// <summary>
/// One challenge tile of the classic challenge panes (ChallengePane, StagePane). A challenge is
/// open up to Global.unlockedChallenge, as the panes show it.
/// </summary>
public class SPChallengePicker : MonoBehaviour {
	/// <summary>
	/// The pane the tile belongs to; both kinds have ChallengePicked(int), called by name.
	/// </summary>
	public MMPane control;
	public int challengeNum;
	public TextMesh Nr;

	public void Init() {
		Nr.text = (challengeNum + 1).ToString();
	}

	void OnTouchDown() {
		if (challengeNum > Global.unlockedChallenge) return;
		// Read back in the menu, as for a ball-mode level: the result popup, then the level's chapter.
		Global.Challenge = challengeNum;
		Global.PageLoaded = challengeNum / 12;
		control.SendMessage("ChallengePicked", challengeNum);
		control.Invoke("NextAction", 0);
	}

	void OnMouseDown() {
		OnTouchDown();
	}
}
