/*
 * Runs the time-mode stage picker: Show hides the challenge pickers and inits the swipe, GoToPick
 * takes the stage from the centred card's name and fades all cards, ShowChallenges numbers the
 * pickers from that stage's block, and BackToPanes returns to the strip. The chosen stage is
 * written to Global.PageLoaded, and selectedStadium is set to 2 whenever a centred card is picked.
 */
using UnityEngine;

public class StageTimePane : MMPane {
	
	public GameObject cam;

	
	public Transform frame;
	public Transform pickChallenge;
	
	public StageTimeSwipe stageSwipe;
	
	public Collider backButton;
	
	public Collider backToPanes;

    /// <summary>
    /// Stage index; keeps its last value, initially 1, when no card name matches.
    /// </summary>
    private int StagePicked = 1;
	
	public override void Init () {
		base.Init ();
	}
	
	public override void Show(string nextAction, string previousAction, string cancelAction) {
		base.Show (nextAction, previousAction, cancelAction);
		cam.SetActive(true);
		stageSwipe.Init ();
		backButton.gameObject.SetActive(true);
		backButton.enabled = true;
		backToPanes.gameObject.SetActive(false);
		backToPanes.enabled = false;
		foreach(Transform pc in pickChallenge) {
			GameObject c = pc.gameObject;
			// Zero-time tweens make the pickers invisible at once, ready to grow in later.
			iTween.FadeTo (c, iTween.Hash("alpha", 0, "time", 0.0f));
			iTween.ScaleTo (c, iTween.Hash("scale", Vector3.zero, "time", 0.0f));
		}
		foreach(StageTimeCard c in stageSwipe.stageCards) {
			c.Init();
		}
		iTween.FadeTo (backButton.gameObject, iTween.Hash("alpha", 1, "time", 0.5f, "easetype", iTween.EaseType.linear));
		Invoke ("ShowingFinished", 0.5f);
	}
	
	public override void Hide() {
		base.Hide ();
		cam.SetActive(false);
		for(int i = 0; i < pickChallenge.childCount; i ++) {
			GameObject c = pickChallenge.GetChild(i).gameObject;
			iTween.FadeTo (c, iTween.Hash("alpha", 0.0f, "time", 0.5f, "easetype", iTween.EaseType.linear, "delay", i * 0.1f));
			iTween.ScaleTo (c, iTween.Hash("scale", Vector3.zero, "time", 0.5f, "easetype", iTween.EaseType.linear, "delay", i * 0.1f));
		}
		iTween.FadeTo (backButton.gameObject, iTween.Hash("alpha", 0.0f, "time", 0.5f, "easetype", iTween.EaseType.linear));
		Invoke ("HidingFinished", 0.5f);
	}
	
	public void ChallengePicked(int num) {
		control.selectedChallenge = num;
	}

	public void GoToPick(int pane) {
		GameObject sc = stageSwipe.stageCards[pane].gameObject;
		// The card at local x = 0 is the centred one; names Stage1 to Stage5 map to indices 0 to
		// 4, and PageLoaded stores the index plus 1, e.g. 3 for Stage3.
		if(sc.transform.localPosition.x == 0)
        {
            if(sc.name == "Stage1") StagePicked = 0;
            if(sc.name == "Stage2") StagePicked = 1;
            if(sc.name == "Stage3") StagePicked = 2;
            if(sc.name == "Stage4") StagePicked = 3;
            if(sc.name == "Stage5") StagePicked = 4;
			Global.PageLoaded = StagePicked + 1;
			control.selectedStadium = 2;
        }
		else {
            // Otherwise the stage is taken from Global.PageLoaded as it stands.
            StagePicked = Global.PageLoaded;   
		}
		
		foreach(StageTimeCard sc1 in stageSwipe.stageCards) {
			GameObject c = sc1.gameObject;
			iTween.FadeTo (c, iTween.Hash("alpha", 0.0f, "time", 0.5f, "easetype", iTween.EaseType.linear));
			iTween.ScaleTo (c, iTween.Hash("scale", Vector3.zero, "time", 0.5f, "easetype", iTween.EaseType.linear));
		}
		Invoke ("ShowChallenges", 0.5f);
	}
	
	void ShowChallenges() {
		backButton.gameObject.SetActive(false);
		backButton.enabled = false;
		backToPanes.gameObject.SetActive(true);
		backToPanes.enabled = true;
        
		// Picker i shows challenge StagePicked * challengesInStage + i; with 12 per stage, stage
		// index 3 covers 36 to 47 for twelve pickers.
		int a = StagePicked * Global.challengesInStage;
		for(int i = 0; i < pickChallenge.childCount; i ++) {
			TimeModeChallengePicker c = pickChallenge.GetChild(i).GetComponent<TimeModeChallengePicker>();
			c.challengeNum = a + i;
			c.Init();
			// Unlock is checked against the separate time-mode counter; locked pickers fade only
			// to half alpha.
			if(c.challengeNum <= Global.unlockedTimeModeChallenge) {
				iTween.FadeTo (c.gameObject, iTween.Hash("alpha", 1, "time", 0.5f, "easetype", iTween.EaseType.linear, "delay", i * 0.1f));
			}
			else {
				iTween.FadeTo (c.gameObject, iTween.Hash("alpha", 0.5f, "time", 0.5f, "easetype", iTween.EaseType.linear, "delay", i * 0.1f));
			}
			iTween.ScaleTo (c.gameObject, iTween.Hash("scale", Vector3.one * 20.0f, "time", 0.5f, "easetype", iTween.EaseType.linear, "delay", i * 0.1f));
			// Picker 0 carries challenge a, so it is pre-selected when the stage's first challenge
			// is unlocked.
			if(i == 0 && a <= Global.unlockedTimeModeChallenge) {
				ChallengePicked(c.challengeNum);
			}
		}
	}
	
	void BackToPanes() {
		for(int i = 0; i < pickChallenge.childCount; i ++) {
			GameObject c = pickChallenge.GetChild(i).gameObject;
			iTween.FadeTo (c, iTween.Hash("alpha", 0, "time", 0.5f, "easetype", iTween.EaseType.linear, "delay", i * 0.1f));
			iTween.ScaleTo (c, iTween.Hash("scale", Vector3.zero, "time", 0.5f, "easetype", iTween.EaseType.linear, "delay", i * 0.1f));
		}
		
		backButton.gameObject.SetActive(true);
		backButton.enabled = true;
		backToPanes.gameObject.SetActive(false);
		backToPanes.enabled = false;
		
		// Re-inits the swipe once the last picker's staggered 0.5 s fade has ended: 1.7 s for
		// twelve pickers.
		Invoke ("EnableSwipeScript", 0.5f + pickChallenge.childCount * 0.1f);
	}
	
	void EnableSwipeScript() {
		stageSwipe.Init();
	}
    
}
