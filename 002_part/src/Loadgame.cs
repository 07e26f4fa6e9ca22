/*
 * Shows the pre-match loading screen and loads the Stadium01 scene in the background. Start
 * survives the scene load, picks a versus screen of two nations or a challenge screen with three
 * cup targets from the match mode, and waits on the async load. Ready then brings in the play
 * button; Play, or Escape once ready, calls the PlayMatch hook, slides the screen away and
 * destroys this object.
 */
using UnityEngine;
using System.Collections;

public class Loadgame : MonoBehaviour {
	public AudioSource swish2;
	public NationFlag nationflag1;
	public NationFlag nationflag2;
	public GameObject ButtonPlay;
	public GameObject Loading;
	public GameObject Go;
	public GameObject vs;
	public LightSwipe light;
	
	private Nation nation1;
	private Nation nation2;
	public TextMesh loading;
	public Camera camera;
    public ButtonPulse PlayButton;
	private bool ready;
	private Rect temp;

	// Ball's and Time's Modes props
	public GameObject Label;
	public GameObject cup1;
	public GameObject cup2;
	public GameObject cup3;
	public TextMesh TextCup1;
	public TextMesh TextCup2;
	public TextMesh TextCup3;
	public TextMesh Stage;
	public GameObject[] Cups;
	public GameObject[] BarMode;
	public GameObject[] Shields;
	public Material CupBallMode;
	public Material CupTimeMode;
	public Material Ball;
	public Material Time;
	public Texture BallMode;
	public Texture TimeMode;

	/// <summary>
	/// Hook called just before the loading screen slides away; null means nothing is called.
	/// </summary>
	public static System.Action PlayMatch = null;	
	private IEnumerator Start() {
		AdColonyInstantVideo.instance.buttonJump = false;
		AdColonyInstantVideo.instance.Hide(true);
		// Without this the screen would be destroyed by the scene load it is waiting on.
		DontDestroyOnLoad(gameObject);
		switch (Global.matchInfo.gameMode) {
			case MatchInfo.GameMode.PenaltySP:
			    Show(Global.Player, Global.Opponent);
				break;
			case MatchInfo.GameMode.ChallengeSP:			    
			    Show(Global.Challenge);							
				break;
			    
		}
		AsyncOperation asyncOp = Application.LoadLevelAsync("Stadium01");				
		while (!asyncOp.isDone) {
			yield return null;
		}
		Ready();
	}

	private void Update() {
		// Escape counts only after Ready and does what Play does, without the delays.
		if (Input.GetKeyDown(KeyCode.Escape) && ready) {
			if (PlayMatch != null) {
				PlayMatch();
			}				
            PlayButton.PulseStop();
			iTween.MoveTo(Go, iTween.Hash("position", new Vector3(1050, 0, -2), "time", 0.35f, "easetype", iTween.EaseType.linear));
			Invoke("PlayAnimation", 0.00f);
			Invoke("DestroyAll", 0.0f);
		}
	}
	
	/// <summary>
	/// Stores both nations, fills the flags and names, then pops each element in turn: flag 1 grows
	/// to 2.5 at 0.1 s, vs to 1.2× at 0.2 s, flag 2 at 0.3 s, each settling back 0.1 s later.
	/// </summary>
	public void Show(Nation n1, Nation n2) {
		nation1 = n1;
		nation2 = n2;
		nationflag1.Flag.renderer.material.mainTexture = n1.GetFlagTexture();
		nationflag1.name.text = n1.GetShareNationName();
		nationflag2.Flag.renderer.material.mainTexture = n2.GetFlagTexture();
		nationflag2.name.text = n2.GetShareNationName();
		
		camera.gameObject.SetActive(true);
		iTween.FadeTo(Loading, iTween.Hash("alpha", 1f, "time", 0.2f, "easetype", iTween.EaseType.easeInOutCubic, "delay", 0.5f));
		swish2.volume = Options.soundVolume;
		swish2.PlayOneShot(swish2.clip);
		iTween.ScaleTo(nationflag1.gameObject, iTween.Hash("scale", Vector3.one * 2.5f, "time", 0.2f, "easetype", iTween.EaseType.easeInOutQuint, "delay", 0.1f));
		iTween.ScaleTo(vs, iTween.Hash("scale", new Vector3(340, 170, 1) * 1.2f, "time", 0.2f, "easetype", iTween.EaseType.easeInOutQuint, "delay", 0.2f));
		swish2.PlayDelayed(0.1f);
		iTween.ScaleTo(nationflag2.gameObject, iTween.Hash("scale", Vector3.one * 2.5f, "time", 0.2f, "easetype", iTween.EaseType.easeInOutQuint, "delay", 0.3f));
		iTween.ScaleTo(nationflag1.gameObject, iTween.Hash("scale", Vector3.one * 2, "time", 0.1f, "easetype", iTween.EaseType.easeInOutQuint, "delay", 0.3f));
		iTween.ScaleTo(vs, iTween.Hash("scale", new Vector3(340, 170, 1), "time", 0.1f, "easetype", iTween.EaseType.easeInOutQuint, "delay", 0.4f));
		iTween.ScaleTo(nationflag2.gameObject, iTween.Hash("scale", Vector3.one * 2, "time", 0.1f, "easetype", iTween.EaseType.easeInOutQuint, "delay", 0.5f));
	
		StartCoroutine("LoadingText");	
	}

	public void Show (int lvl) {
		// Levels 0–59 are ball mode and 60 and up time mode; both number from 1, so level 0 and
		// level 60 each show "Challenge 1".
		StageBallPane.ModeEnum mode = (lvl < 60) ? StageBallPane.ModeEnum.BallMode : StageBallPane.ModeEnum.TimeMode;

		// Ready is also subscribed to the stadium-ready event; Ready clears that event, dropping
		// every subscriber.
		Global.StadionReady += Ready;
		switch (mode) {
		case StageBallPane.ModeEnum.BallMode:
			Stage.text = "Challenge " + (lvl + 1);
			for (int i = 0; i < Cups.Length; i++)
				Cups[i].renderer.material = CupBallMode;
			int t = LevelController.Levels[lvl].Count;					
			// The three cups allow two, one and no spare shots: 5 targets give "in 7", "in 6" and
			// "in 5".
			TextCup1.text = "destroy " +  t + "     in " + (t + 2);
			TextCup2.text = "destroy " +  t + "     in " + (t + 1);
			TextCup3.text = "destroy " +  t + "     in " + t;	
			for (int i = 0; i < BarMode.Length; i++)
				BarMode[i].renderer.material = Ball;
			break;
		case StageBallPane.ModeEnum.TimeMode:
			Stage.text = "Challenge " + (lvl + 1 - 60);
			for (int i = 0; i < Cups.Length; i++)
				Cups[i].renderer.material = CupTimeMode;
			Level level = LevelController.Levels[lvl];
			// Called before the Copper, Silver and Gold thresholds are read.
			level.SetBias();			
			TextCup1.text = "Score " + level.Copper + " in 1:00";
			TextCup2.text = "Score " + level.Silver + " in 1:00";
			TextCup3.text = "Score " + level.Gold + " in 1:00";
			for (int i = 0; i < BarMode.Length; i++)
				BarMode[i].renderer.material = Time;
			for (int i = 0; i < Shields.Length; i++)
				Shields[i].SetActive(false);
			break;
		}		
			
		camera.gameObject.SetActive(true);	
		iTween.FadeTo(Loading, iTween.Hash("alpha", 1f, "time", 0.2f, "easetype", iTween.EaseType.easeInOutCubic, "delay", 0.5f));
		iTween.MoveTo(Label, iTween.Hash("position", new Vector3(0, 245, 0), "time", 0.2f, "easetype", iTween.EaseType.easeInOutCubic, "delay", 0.5f));
		iTween.ScaleTo(Label, iTween.Hash("scale", Vector3.one * 9.5f, "time", 0.2f, "easetype", iTween.EaseType.easeInOutCubic, "delay", 0.5f));
		iTween.MoveTo(cup3, iTween.Hash("position", new Vector3(0, 120, -2), "time", 0.3f, "easetype", iTween.EaseType.easeInOutCubic, "delay", 0.7f));
		iTween.MoveTo(cup2, iTween.Hash("position", new Vector3(0, 0, -2), "time", 0.3f, "easetype", iTween.EaseType.easeInOutCubic, "delay", 0.6f));
		iTween.MoveTo(cup1, iTween.Hash("position", new Vector3(0, -120, -2), "time", 0.3f, "easetype", iTween.EaseType.easeInOutCubic, "delay", 0.5f));
		StartCoroutine("LoadingText");		
	}
	
	/// <summary>
	/// Reopens the back button and lets Escape start the match.
	/// </summary>
	private void Ready() {
		Global.BackButtonLock = false;
		Global.StadionReady = null;

		ready = true;		
		iTween.MoveTo(ButtonPlay, iTween.Hash("position", new Vector3(0, -230, -2), "time", 0.5f, "easetype", iTween.EaseType.easeInOutCubic));
		iTween.ScaleTo(ButtonPlay, iTween.Hash("scale", Vector3.one, "time", 0.5f, "easetype", iTween.EaseType.easeInOutCubic));
		PlayButton.Invoke("PulseStart", 0.7f);
		light.Invoke("PlayAnimation", 0.5f);
	}
	
	/// <summary>
	/// Reached by name from the play button; the camera slide starts after 0.04 s and the object is
	/// destroyed at 0.4 s.
	/// </summary>
	private void Play() {
		if (PlayMatch != null) {
			PlayMatch();
		}
		iTween.MoveTo(Go, iTween.Hash("position", new Vector3(1050, 0, -2), "time", 0.35f, "easetype", iTween.EaseType.linear));
		Invoke("PlayAnimation", 0.04f);
		Invoke("DestroyAll", 0.4f);
	}

	private void DestroyAll() {
		Destroy(gameObject);
	}

	private void PlayAnimation() {
		StartCoroutine("PlayAnimation2");
	}

	/// <summary>
	/// Shifts the camera viewport right by 0.11 every 0.03 s until the object is destroyed; from
	/// 0.04 s to 0.4 s that is about a dozen steps, over one full viewport width.
	/// </summary>
	private IEnumerator PlayAnimation2() {
		Rect temp = camera.rect;
		temp.x += 0.11f;
		camera.rect = temp;
		yield return new WaitForSeconds(0.03f);
		StartCoroutine("PlayAnimation2");
	}

	/// <summary>
	/// Cycles "Loading." through "Loading..." at 0.5 s per dot and restarts itself until destroyed.
	/// </summary>
	private IEnumerator LoadingText() {
		loading.text = "Loading";
		loading.text += ".";
		yield return new WaitForSeconds(0.5f);
		loading.text += ".";
		yield return new WaitForSeconds(0.5f);
		loading.text += ".";
		yield return new WaitForSeconds(0.5f);
		StartCoroutine("LoadingText");
	}
}
