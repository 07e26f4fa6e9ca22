/*
 * Runs a chapter picker for one game mode: Init creates one swipeable stage card per twelve levels
 * of that mode, GoToPick zooms the cards away, and ShowChallenges then fills pickChallenge with
 * twelve challenge pickers. The open chapter is kept in Global.PageLoaded, plus 10 in time mode,
 * so Show can reopen it directly, and Global.back2 holds BackToStage while a chapter is open. A 3D
 * camera is raised or lowered by its depth as pickers come and go, and all motion runs through
 * iTween with staggered delays and timed destruction.
 */
using UnityEngine;

public class StageBallPane : MMPane {
	public enum ModeEnum {
		BallMode,
		TimeMode
	};

	public GameObject cam3d;

	public Transform pickChallenge;
	
	public StageBallSwipe stageSwipe;
    private int StagePicked = 1;

	public ModeEnum Mode = ModeEnum.BallMode;

	public Texture BallMode;
	public Texture TimeMode;


	void Start() {
		Invoke("TurnOffCam3D", 0);
	}
	
	/// <summary>
	/// Depth 7 draws the 3D camera above cameras of lower depth; TurnOffCam3D's depth 3 puts it
	/// beneath those with a higher one.
	/// </summary>
	void TurnOnCam3D() {
		cam3d.camera.depth = 7;
	}
	
	void TurnOffCam3D() {
		cam3d.camera.depth = 3;
	}
	
	public override void Init () {
		base.Init ();
		int ModeBallMode = 0;
		int ModeTimeMode = 0;
		int ModeBallAndTimeMode = 0;
		for (int i = 0; i < LevelController.Levels.Count; i++) {
			if (LevelController.Levels[i].levelMode == LevelMode.OnlyBallsMode) {
				ModeBallMode++;
			}
			if (LevelController.Levels[i].levelMode == LevelMode.OnlyTimeMode) {
				ModeTimeMode++;
			}
			if (LevelController.Levels[i].levelMode == LevelMode.BallsAndTimeMode) {
				ModeBallAndTimeMode++;
			}
		}
		switch (Mode) {
			case ModeEnum.BallMode:
				// One chapter per full twelve levels by integer division: 50 ball levels give 4
				// chapters, and the last 2 levels get no card. The panes and stageCards arrays
				// must already have that many slots, since they are filled by index.
				for(int i = 0; i < ModeBallMode / 12; i ++) {
                    var stage = (GameObject)Instantiate(Resources.Load("Prefabs/Menu/Stage/Stage"));
					stageSwipe.panes[i] = stage.transform;
					stageSwipe.stageCards[i] = stage.GetComponent<StageBallCard>();
					stageSwipe.stageCards[i].NameTextMesh.text = "Chapter " + (i + 1);
                    stageSwipe.stageCards[i].control = stageSwipe;
					stageSwipe.stageCards[i].show = this;
					stageSwipe.stageCards[i].levelMode = LevelMode.OnlyBallsMode;
					stageSwipe.stageCards[i].Shield.renderer.material.mainTexture = BallMode;
					stageSwipe.stageCards[i].Nr.text = "" + (i + 1);
					stageSwipe.stageCards[i].Stage = i;
					// Cups needed grow with the chapter index: i = 1 gives (int)23.4 = 23, i = 2
					// gives (int)46.8 = 46, and chapter 1 needs none.
					stageSwipe.stageCards[i].cupsneed = (int)(i * 36.0f * 0.65f);
                    stageSwipe.stageCards[i].gameObject.transform.parent = stageSwipe.gameObject.transform;
				}
				break;
			case ModeEnum.TimeMode:
				for(int i = 0; i < ModeTimeMode / 12; i ++) {
                    var stage = (GameObject)Instantiate(Resources.Load("Prefabs/Menu/Stage/Stage"));
					stageSwipe.panes[i] = stage.transform;
					stageSwipe.stageCards[i] = stage.GetComponent<StageBallCard>();
					stageSwipe.stageCards[i].NameTextMesh.text = "Chapter " + (i + 1);
                    stageSwipe.stageCards[i].control = stageSwipe;
					stageSwipe.stageCards[i].show = this;
					stageSwipe.stageCards[i].levelMode = LevelMode.OnlyTimeMode;
					stageSwipe.stageCards[i].Shield.renderer.material.mainTexture = TimeMode;
					stageSwipe.stageCards[i].Nr.text = "" + (i + 1);
					stageSwipe.stageCards[i].Stage = i;
					stageSwipe.stageCards[i].cupsneed = (int)(i * 36.0f * 0.65f);
                    stageSwipe.stageCards[i].gameObject.transform.parent = stageSwipe.gameObject.transform;
				}
				break;
		}
	}
	
	public override void Show(string nextAction, string previousAction, string cancelAction) {
		base.Show (nextAction, previousAction, cancelAction);
        AdColonyInstantVideo.instance.CheckVideo();
        foreach(StageBallCard c in stageSwipe.stageCards) {
            c.Init(); 
		}
        // A PageLoaded other than -1 means a chapter was open before; % 10 strips the time-mode
        // offset, so 12 reopens card 2, and the swipe collider is turned off so the strip can't be
        // dragged meanwhile.
        if (Global.PageLoaded != -1) {
            stageSwipe.collider.enabled = false;
            GoToPick(Global.PageLoaded % 10);
        }
        else {
            stageSwipe.Show();
        }
		Invoke ("ShowingFinished", 0.5f);
	}
	
	public override void Hide() {
		base.Hide ();
        // Clears the reopen marker and the back handler so the next Show starts on the chapter
        // strip.
        Global.PageLoaded = -1;
		Global.back2 -= BackToStage;
		stageSwipe.Hide();
		for(int i = 0; i < pickChallenge.childCount; i ++) {
			GameObject c = pickChallenge.GetChild(i).gameObject;
			// Each picker flies to z 2375 while shrinking to a tenth, starting 0.1 s after the
			// previous one, and is destroyed after 1.7 s.
			iTween.MoveTo (c, iTween.Hash("position",  new Vector3(0, 0, 2375), "time", 0.2f, "easetype", iTween.EaseType.linear, "delay", i * 0.1f));
			iTween.ScaleTo (c, iTween.Hash("scale", Vector3.one * 0.1f, "time", 0.4f, "easetype", iTween.EaseType.linear, "delay", i * 0.1f));
			Destroy(c, 1.7f);
		}
		Invoke("TurnOffCam3D", 3);
		foreach (StageBallCard c in stageSwipe.stageCards) {
            
			c.Hide ();
		}
		Invoke ("HidingFinished", 1.3f);
	}
	
	/// <summary>
	/// Slides every picker into a five-column grid and records num as the selected challenge. num %
	/// 12 is the chosen slot: it moves at once, the others wait 0.05 s per slot of distance. Slot 7
	/// lands in column 2, row 1: x = -455 + 2*240 = 25, y = 170 - 190 = -20.
	/// </summary>
	public void ChallengePicked(int num) {
		Global.BackButtonLock = true;
		for(int i = 0; i < pickChallenge.childCount; i ++) {
			GameObject c = pickChallenge.GetChild(i).gameObject;
			Vector3 pos = new Vector3(-455.0f + (i % 5) * 240, 170.0f - (i / 5) * 190, -180);
			if(i == num % 12) {
				iTween.Stop(c.GetComponent<BallModeChallengePicker>().cup1);
				iTween.Stop(c.GetComponent<BallModeChallengePicker>().cup2);
				iTween.Stop(c.GetComponent<BallModeChallengePicker>().cup3);
				iTween.MoveTo (c, iTween.Hash("position", pos, "time", 0.4f, "easetype", iTween.EaseType.linear, "delay", 0.0f));
			}
			else {
				iTween.Stop(c.GetComponent<BallModeChallengePicker>().cup1);
				iTween.Stop(c.GetComponent<BallModeChallengePicker>().cup2);
				iTween.Stop(c.GetComponent<BallModeChallengePicker>().cup3);
				iTween.MoveTo (c, iTween.Hash("position", pos, "time", 0.4f, "easetype", iTween.EaseType.linear, "delay", Mathf.Abs(i - num % 12) * 0.05f));
			}
			Destroy(c, 1.7f);
		}
        control.selectedChallenge = num;
    }
	
	void ShowLoader() {
	}
	/// <summary>
	/// A card at local x = 0 is the centred, chosen one: its index goes to Global.PageLoaded, plus
	/// 10 in time mode, and selectedStadium becomes 1. Any other card means a restore from Show, so
	/// StagePicked is read back from PageLoaded % 10.
	/// </summary>
	public void GoToPick(int pane) {
		stageSwipe.gameObject.collider.enabled = false;
		GameObject sc = stageSwipe.stageCards[pane].gameObject;
        StagePicked = pane;
		if(sc.transform.localPosition.x == 0)
        {
			switch (Mode) {
				case ModeEnum.BallMode:
					Global.PageLoaded = StagePicked;
					break;
				case ModeEnum.TimeMode:
					Global.PageLoaded = StagePicked + 10;
					break;
			}
            control.selectedStadium = 1;
        }
		else {
            StagePicked = Global.PageLoaded % 10;   
		}
		cam3d.SetActive(true);
		for(int i = 0; i < stageSwipe.stageCards.Length; i ++) {
			StageBallCard pc = stageSwipe.stageCards[i];
			GameObject c = pc.gameObject;
			Vector3 pos = c.transform.localPosition;
			pos.z = -1000;
			c.collider.enabled = false;
			iTween.Stop(c);
			// Cards push to z -1000 and grow twentyfold, each delayed 0.04 s per index of distance
			// from the picked card so the zoom spreads outward; colliders go off so they take no
			// touches.
			iTween.MoveTo (c, iTween.Hash("position", pos, "time", 0.1f, "easetype", iTween.EaseType.easeInOutQuint, "delay", Mathf.Abs(i-StagePicked) * 0.04f));
			iTween.ScaleTo (c, iTween.Hash("scale", Vector3.one * 20.0f, "time", 0.2f, "easetype", iTween.EaseType.easeInCirc, "delay",Mathf.Abs(i-StagePicked) * 0.04f));
		}

		// BackToStage and Hide remove it again, so each opened chapter holds one subscription.
		Global.back2 += BackToStage;
		Invoke ("ShowChallenges", 0.5f);
	}
	void BackToStage() {
		stageSwipe.gameObject.collider.enabled = true;
		for(int i = 0; i < pickChallenge.childCount; i ++) {
			GameObject c = pickChallenge.GetChild(i).gameObject;
			// Delay 0.9 - i*0.06 reverses the order: picker 11 leaves at 0.24 s and picker 0 last
			// at 0.9 s, all done before destruction at 1.7 s.
			iTween.MoveTo (c, iTween.Hash("position",  new Vector3(0, 0, 2375), "time", 0.1f, "easetype", iTween.EaseType.linear, "delay", 0.9f - i * 0.06f));
			iTween.FadeTo (c, iTween.Hash("alpha", 0, "time", 0.2f, "easetype", iTween.EaseType.linear, "delay", 0.9f - i * 0.06f));
			iTween.ScaleTo (c, iTween.Hash("scale", Vector3.one * 0.1f, "time", 0.2f, "easetype", iTween.EaseType.linear, "delay", 0.9f - i * 0.06f));
			Destroy(c, 1.7f);
		}
		Invoke("TurnOffCam3D", 1);
		stageSwipe.Invoke ("Show", 1);
		Global.PageLoaded=-1;
		Global.back2 -= BackToStage;
	}
	
	void ShowChallenges() {
		AppRater.TryRate ();
		for(int i = 0; i < pickChallenge.childCount; i ++) {
			GameObject c = pickChallenge.GetChild(i).gameObject;
			DestroyObject(c);
		}
		// Destroy waits for the frame's end: the old pickers leave now, so only the new ones count.
		pickChallenge.DetachChildren();
		for(int i = 0; i < 12; i ++) {
			GameObject ch = (GameObject)Instantiate(Resources.Load("Prefabs/Menu/Stage/Challange"));
			ch.transform.parent = pickChallenge.transform;
			ch.GetComponent<BallModeChallengePicker>().control = this;
		}	
		
		// First challenge of the chapter is StagePicked * challengesInStage, plus 60 in time mode;
		// with 12 per stage, chapter 2 starts at 24, or 84 in time mode. A negative result is
		// clamped to 0.
		int a;
		if (Mode == ModeEnum.BallMode) {
			a = StagePicked * Global.challengesInStage;
		}
		else {
			a = StagePicked * Global.challengesInStage + 60;
		}
		if (a < 0) {
			a = 0;
		}
		Invoke("TurnOnCam3D", 0.1f);
		for(int i = 0; i < pickChallenge.childCount; i ++) {
			BallModeChallengePicker c = pickChallenge.GetChild(i).GetComponent<BallModeChallengePicker>();
			c.challengeNum = a + i;
			c.Init();
			c.transform.localScale = Vector3.zero;
            // Five columns 190 apart from x = -400, rows 190 down from y = 170, at z 1400; each
            // picker starts at zero scale and grows to 0.8, 0.1 s after the previous one.
            Vector3 pos = new Vector3(-400 + (i % 5) * 190, 170.0f - (i / 5) * 190, 1400);
			iTween.MoveTo (c.gameObject, iTween.Hash("position", pos, "time", 0.4f, "easetype", iTween.EaseType.easeOutSine, "delay", i * 0.1f));
			iTween.ScaleTo (c.gameObject, iTween.Hash("scale", Vector3.one * 0.8f, "time", 0.4f, "easetype", iTween.EaseType.easeOutSine, "delay", i * 0.1f));
			// At 1.7 s the last picker's 1.1 s delay plus 0.4 s tween has ended.
			c.Invoke("UnlockCupsAnimation", 1.7f);
		}
	}
	void BackToPanes() {
		// Waits 0.5 s plus 0.1 s per picker, 1.7 s for twelve, before showing the strip again.
		Invoke ("EnableSwipeScript", 0.5f + pickChallenge.childCount * 0.1f);
	}
	
	void EnableSwipeScript() {
		stageSwipe.Show();
	}
	
}
