/*
 * Runs a two-step challenge picker. Show enables the camera, starts challengeSwipe and hides the
 * pickers under pickChallenge by zeroing their alpha and scale. GoToPick sets
 * control.selectedStadium from the centred card's name and collapses the cards. After 0.5 s,
 * ShowChallenges numbers the pickers for that stadium and reveals them. BackToPanes collapses the
 * pickers and restarts the swipe. backButton and backToPanes are toggled as a pair, so only one is
 * active at each step.
 */
using UnityEngine;

public class ChallengePane : MMPane
{
	public GameObject cam;
	public Transform frame;
	public Transform pickChallenge;
	public ChallengeSwipe challengeSwipe;
	public Collider backButton;
	public Collider backToPanes;

	public override void Init()
	{
		base.Init();
	}

    public override void Show(string nextAction, string previousAction, string cancelAction)
    {
		base.Show(nextAction, previousAction, cancelAction);
		
		cam.SetActive(true);

		challengeSwipe.Init();
		
		backButton.gameObject.SetActive(true);
		backButton.enabled = (true);
		
		backToPanes.gameObject.SetActive(false);
		backToPanes.enabled = (false);
		
		// Zero-time tweens hide the pickers at once so they can grow in later.
		foreach(Transform child in pickChallenge) {
			GameObject obj = child.gameObject;
			iTween.FadeTo(obj, iTween.Hash("alpha", 0f, "time", 0f));
			iTween.ScaleTo(obj, iTween.Hash("scale", Vector3.zero, "time", 0f));
		}
		foreach(ChallengeCard chCard in challengeSwipe.challengeCards) {
			chCard.Init();
		}
		
		iTween.FadeTo(backButton.gameObject, iTween.Hash("alpha", 1f, "time", 0.5f, "easetype", iTween.EaseType.linear));
		
		Invoke("ShowingFinished", 0.5f);
	}
	
	public override void Hide() {
		base.Hide();
		
		cam.SetActive(false);
		
		for (int i = 0; i < pickChallenge.childCount; ++i) {
			GameObject obj = pickChallenge.GetChild(i).gameObject;
			// Each picker starts 0.1 s after the previous one.
			iTween.FadeTo(obj, iTween.Hash("alpha", 0f, "time", 0.5f, "easetype", iTween.EaseType.linear, "delay", i*0.1f));
			iTween.ScaleTo(obj, iTween.Hash("scale", Vector3.zero, "time", 0.5f, "easetype", iTween.EaseType.linear, "delay", i*0.1f));
		}
		
		iTween.FadeTo(backButton.gameObject, iTween.Hash("alpha", 0f, "time", 0.5f, "easetype", iTween.EaseType.linear));
		
		Invoke("HidingFinished", 0.5f);
	}
	
	public void ChallengePicked(int num) {
		control.selectedChallenge = num;
	}
	
	public void GoToPick(int pane) {
		GameObject obj = challengeSwipe.challengeCards[pane].gameObject;
		
		// The stadium changes only when the tapped card sits at local x 0; otherwise
		// selectedStadium keeps its earlier value. Names are matched exactly.
		if (obj.transform.localPosition.x == 0) {
			if (obj.name == "ShootingTargetsB") {
				control.selectedStadium = 2;
			} else if (obj.name == "ShootingTargetsT") {
				control.selectedStadium = 0;
			} else if (obj.name == "ShootingTargetsTB") {
				control.selectedStadium = 1;
			}
		}
		
		foreach(ChallengeCard chCard in challengeSwipe.challengeCards) {
			GameObject chObj = chCard.gameObject;
			iTween.FadeTo(chObj, iTween.Hash("alpha", 0f, "time", 0.5f, "easetype", iTween.EaseType.linear));
			iTween.ScaleTo(chObj, iTween.Hash("scale", Vector3.zero, "time", 0.5f, "easetype", iTween.EaseType.linear));
		}
		
		Invoke("ShowChallenges", 0.5f);
	}
	
	void ShowChallenges() {
		
		AdColonyInstantVideo.instance.CheckVideo();
    
		backButton.gameObject.SetActive(false);
		backButton.enabled = (false);
		
		backToPanes.gameObject.SetActive(true);
		backToPanes.enabled = (true);
		
		// This is the stadium's first challenge index. With challengesInMode = 10, stadium 2 gives
		// 0, stadium 0 gives 10 and stadium 1 gives 20; any other stadium value leaves 0.
		int num = 0;
		if (control.selectedStadium == 2) {
			num = 0;
		} else if (control.selectedStadium == 0) {
			num = Global.challengesInMode;
		} else if (control.selectedStadium == 1) {
			num = 2 * Global.challengesInMode;
		}
		
		for (int i = 0; i < pickChallenge.childCount; ++i) {
			SPChallengePicker chPicker = pickChallenge.GetChild(i).GetComponent<SPChallengePicker>();
			chPicker.challengeNum = num + i;
			chPicker.Init();
			// Pickers at or below Global.unlockedChallenge fade to full alpha; later ones stay at
			// half.
			if (chPicker.challengeNum <= Global.unlockedChallenge) {
				iTween.FadeTo(chPicker.gameObject, iTween.Hash("alpha", 1f, "time", 0.5f, "easetype", iTween.EaseType.linear, "delay", i*0.1f));
			} else {
				iTween.FadeTo(chPicker.gameObject, iTween.Hash("alpha", 0.5f, "time", 0.5f, "easetype", iTween.EaseType.linear, "delay", i*0.1f));
			}
			iTween.ScaleTo(chPicker.gameObject, iTween.Hash("scale", Vector3.one * 20, "time", 0.5f, "easetype", iTween.EaseType.linear, "delay", i*0.1f));
			// The first picker is selected automatically only when the stadium's first challenge
			// is unlocked.
			if (i == 0 && num <= Global.unlockedChallenge) {
				ChallengePicked(chPicker.challengeNum);
			}
		}
	}
	
	void BackToPanes() {
		for (int i = 0; i < pickChallenge.childCount; ++i) {
			GameObject obj = pickChallenge.GetChild(i).gameObject;
			iTween.FadeTo(obj, iTween.Hash("alpha", 0f, "time", 0.5f, "easetype", iTween.EaseType.linear, "delay", i*0.1f));
			iTween.ScaleTo(obj, iTween.Hash("scale", Vector3.zero, "time", 0.5f, "easetype", iTween.EaseType.linear, "delay", i*0.1f));
		}
		
		backButton.gameObject.SetActive(true);
		backButton.enabled = (true);
		
		backToPanes.gameObject.SetActive(false);
		backToPanes.enabled = (false);
		
		// Waits until the last staggered tween has ended: with 5 pickers it ends at 0.9 s and the
		// swipe restarts at 1.0 s.
		Invoke("EnableSwipeScript", 0.5f + pickChallenge.childCount * 0.1f);
	}
	
	void EnableSwipeScript() {
		challengeSwipe.Init();
	}
}
