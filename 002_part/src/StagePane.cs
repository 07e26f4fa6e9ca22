/*
 * Runs the stadium picker: Show hides the challenge pickers and inits the stage swipe, GoToPick
 * maps the centred card's name to control.selectedStadium and fades all cards out, and
 * ShowChallenges, 0.5 s later, numbers the existing pickers from that stadium's challenge block.
 * BackToPanes reverses this and re-inits the swipe once the pickers have faded. backButton and
 * backToPanes are swapped so only one of them is active at a time.
 */
using UnityEngine;

public class StagePane : MMPane {
	public GameObject cam;

	public Transform frame;
	public Transform pickChallenge;
	
	public StageSwipe stageSwipe;
	
	public Collider backButton;
	
	public Collider backToPanes;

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
			// Zero-time tweens hide the pickers at once so they can later grow in from nothing.
			iTween.FadeTo (c, iTween.Hash("alpha", 0, "time", 0.0f));
			iTween.ScaleTo (c, iTween.Hash("scale", Vector3.zero, "time", 0.0f));
		}
		foreach(StageCard c in stageSwipe.stageCards) {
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
		// Only the card at local x = 0 changes the stadium; otherwise the previous selectedStadium
		// stays and decides which challenges are shown.
		if(sc.transform.localPosition.x == 0) {
			if(sc.name == "ShootingTargetsB") {
				control.selectedStadium = 2;
			}
			else if(sc.name == "ShootingTargetsT") {
				control.selectedStadium = 0;
			}
			else if(sc.name == "ShootingTargetsTB") {
				control.selectedStadium = 1;
			}
		}
		
		foreach(StageCard sc1 in stageSwipe.stageCards) {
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
		
		// Each stadium owns a block of challengesInMode numbers: stadium 2 starts at 0, stadium 0
		// after one block, stadium 1 after two, so with 10 per block stadium 1 begins at 20. Any
		// other value leaves a at 0.
		int a = 0;
		if(control.selectedStadium == 2) {
			a = 0;
		}
		else if (control.selectedStadium == 0) {
			a = Global.challengesInMode;
		}
		else if (control.selectedStadium == 1) {
			a = 2 * Global.challengesInMode;
		}
		for(int i = 0; i < pickChallenge.childCount; i ++) {
			SPChallengePicker c = pickChallenge.GetChild(i).GetComponent<SPChallengePicker>();
			c.challengeNum = a + i;
			c.Init();
			// Unlocked challenges fade in fully, locked ones only to half alpha.
			if(c.challengeNum <= Global.unlockedChallenge) {
				iTween.FadeTo (c.gameObject, iTween.Hash("alpha", 1, "time", 0.5f, "easetype", iTween.EaseType.linear, "delay", i * 0.1f));
			}
			else {
				iTween.FadeTo (c.gameObject, iTween.Hash("alpha", 0.5f, "time", 0.5f, "easetype", iTween.EaseType.linear, "delay", i * 0.1f));
			}
			iTween.ScaleTo (c.gameObject, iTween.Hash("scale", Vector3.one * 20.0f, "time", 0.5f, "easetype", iTween.EaseType.linear, "delay", i * 0.1f));
			// Picker 0 holds challenge a, so it is auto-selected when the block's first challenge
			// is unlocked.
			if(i == 0 && a <= Global.unlockedChallenge) {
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
		
		// The last fade-out starts at (n - 1) * 0.1 s and lasts 0.5 s, so for twelve pickers it
		// ends at 1.6 s and the swipe is re-inited at 1.7 s.
		Invoke ("EnableSwipeScript", 0.5f + pickChallenge.childCount * 0.1f);
	}
	
	void EnableSwipeScript() {
		stageSwipe.Init();
	}
	
}
