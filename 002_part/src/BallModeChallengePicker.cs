using UnityEngine;

/// <summary>
/// One level tile of an open ball-mode or time-mode chapter (StageBallPane builds twelve).
/// challengeNum indexes LevelController.Levels: 0-59 ball mode, 60 up time mode. A level is open
/// up to the count kept in "unlockedStage{chapter}Challenge"; its cups come from "trophy{n}"
/// (-1 none, 0-2 for one to three cups), as GameControllerChallenge writes them.
/// </summary>
public class BallModeChallengePicker : MonoBehaviour {
	public StageBallPane control;
	public int challengeNum;
	public TextMesh Nr;
	public GameObject padlock;
	public GameObject cup1;
	public GameObject cup2;
	public GameObject cup3;

	bool isLocked;
	int cups;
	Vector3 cupScale;

	public void Init() {
		Nr.text = (challengeNum % 60 + 1).ToString();
		isLocked = challengeNum % 12 > PlayerPrefs.GetInt("unlockedStage" + (challengeNum / 12) + "Challenge", 0);
		padlock.SetActive(isLocked);
		cups = PlayerPrefs.GetInt("trophy" + challengeNum, -1) + 1;
		cupScale = cup1.transform.localScale;
		GameObject[] c = { cup1, cup2, cup3 };
		// Won cups start hidden and pop in with UnlockCupsAnimation; the others stay grey.
		for (int i = 0; i < c.Length; i++) {
			if (i < cups) {
				c[i].renderer.material.SetGray(1);
				c[i].transform.localScale = Vector3.zero;
			}
			else {
				c[i].renderer.material.SetGray(0.5f);
			}
		}
	}

	void UnlockCupsAnimation() {
		GameObject[] c = { cup1, cup2, cup3 };
		for (int i = 0; i < cups; i++) {
			iTween.ScaleTo(c[i], iTween.Hash("scale", cupScale, "time", 0.3f, "easetype", iTween.EaseType.easeOutBack, "delay", i * 0.15f));
		}
	}

	/// <summary>
	/// An open level is handed to the pane and to Global.Challenge (which the Loader and the result
	/// popup read), then the pane's next action ("Game") runs once the tiles have flown out.
	/// </summary>
	void OnTouchDown() {
		if (isLocked) return;
		Global.Challenge = challengeNum;
		control.ChallengePicked(challengeNum);
		control.Invoke("NextAction", 1.0f);
	}

	void OnMouseDown() {
		OnTouchDown();
	}
}
