/*
 * Drives one stage card in a swipe carousel for either the ball mode or the time mode. A card
 * shows as unlocked only when the mode's cup total reaches cupsneed and its PlayerPrefs animation
 * flag is 1. Init therefore keeps a newly earned card locked until UnlockAnimationCheck has played
 * the unlock animation, which sets the flag. Touches go to the shared StageBallSwipe, and a short
 * tap on the centred, unlocked card plays a press effect and opens the pick screen for its Stage.
 */
using UnityEngine;

public class StageBallCard : MonoBehaviour
{
	public StageBallSwipe control;
	public StageBallPane show;
	public GameObject Shield;
	public GameObject Cup;
	public TextMesh Nr;
	public TextMesh DownText;
	public TextMesh NameTextMesh;
	public Shader GrayScaleSh;
	public Shader ColorSh;
	public GameObject AlphaObject;
	public GameObject AlphaBG;
	public GameObject[] DoubleColorObject;
	public LevelMode levelMode;

	public int cupsneed;
	public bool isLocked = false;
	public int Stage;
	float time;

	public LightSwipe light;
	public Texture BallCup;
	public Texture TimeCup;

	public AudioSource UnlockCardAudio;
	public AudioSource ClickSnd;
	// Use this for initialization

	public void Init()
	{
		switch(levelMode)
		{
			case LevelMode.OnlyBallsMode:
				Cup.renderer.material.mainTexture = BallCup;
				// The flag key depends on mode and stage, e.g. StageBallAnimated_3; a missing key
				// reads as 0.
				int value1 = PlayerPrefs.GetInt("StageBallAnimated_"+Stage.ToString(), 0);
				if (Global.CupsBallMode>=cupsneed&&value1==1)
				{
					Unlock();
				}
				else
				{
					Lock();
				}
			break;

			case LevelMode.OnlyTimeMode:
				int value2 = PlayerPrefs.GetInt("StageTimeAnimated_"+Stage.ToString(), 0);
				Cup.renderer.material.mainTexture = TimeCup;
				if (Global.CupsTimeMode>=cupsneed&&value2==1)
				{
					Unlock();
				}
				else
				{
					Lock();
				}
			break;
		}					 

	}

	public void Hide()
	{
	}

	public void UnlockAnimationCheck()
	{
		switch(levelMode)
		{
			case LevelMode.OnlyBallsMode:
				int value1 = PlayerPrefs.GetInt("StageBallAnimated_"+Stage.ToString(), 0);
				// Cups are enough but the flag is still 0, so the unlock has not been shown yet.
				if (Global.CupsBallMode>=cupsneed&&value1==0)
				{
					UnlockAnimation();
				}
			break;

			case LevelMode.OnlyTimeMode:
				int value2 = PlayerPrefs.GetInt("StageTimeAnimated_"+Stage.ToString(), 0);
				if (Global.CupsTimeMode>=cupsneed&&value2==0)
				{
					UnlockAnimation();
				}
			break;
		}		

	}

	void UnlockAnimation()
	{
		DownText.text = "Choose";
		Cup.SetActive(false);
		UnlockCardAudio.volume = Options.soundVolume;
		UnlockCardAudio.Play();

		// Centres the carousel on this card, since card i sits at offset ActualPosition+i, and
		// tweens every pane there over 1 s.
		control.ActualPosition = -Stage;
		isLocked = false;

		for (int i = 0; i < control.panes.Length; i++)
		{
			iTween.Stop(control.panes[i].gameObject);
			iTween.MoveTo(control.panes[i].gameObject, iTween.Hash("position", new Vector3(220f*(control.ActualPosition+i), -60, Mathf.Abs((control.ActualPosition+i)*20f)), "time", 1f, "easetype", iTween.EaseType.easeOutQuint));	
			iTween.ScaleTo(control.panes[i].gameObject, iTween.Hash("scale", new Vector3(1-Mathf.Abs((control.ActualPosition+i)*0.1f), 1-Mathf.Abs((control.ActualPosition+i)*0.1f),1-Mathf.Abs((control.ActualPosition+i)*0.1f)), "time", 1f, "easetype", iTween.EaseType.easeOutQuint));	
		}

		for (int i = 0; i < DoubleColorObject.Length; i++)
		{
			DoubleColorObject[i].renderer.material.shader = ColorSh;
		}
		Nr.color = new Color(1,1,1);
		// Pops the card to 1.2 at 0.35 s and back to 1 at 0.55 s, before the light animation
		// starts at 0.7 s.
		iTween.ScaleTo(gameObject, iTween.Hash("scale", Vector3.one*1.2f, "time", 0.2f, "easetype", iTween.EaseType.easeInQuint, "delay", 0.35f));	
		iTween.ScaleTo(gameObject, iTween.Hash("scale", Vector3.one, "time", 0.1f, "easetype", iTween.EaseType.easeOutQuint, "delay",0.55f));	
		light.Invoke("PlayAnimation",0.7f);
		switch(levelMode)
		{
			case LevelMode.OnlyBallsMode:
				// Setting the flag makes later Init calls unlock this card directly.
				PlayerPrefs.SetInt("StageBallAnimated_"+Stage.ToString(), 1);
			break;
			case LevelMode.OnlyTimeMode:
				PlayerPrefs.SetInt("StageTimeAnimated_"+Stage.ToString(), 1);
			break;
		}

	}


	/// <summary>
	/// Grays the coloured parts with GrayScaleSh and shows the requirement, e.g. Need 12 when
	/// cupsneed is 12.
	/// </summary>
	public void Lock()
	{
		for (int i = 0; i < DoubleColorObject.Length; i++)
		{
			DoubleColorObject[i].renderer.material.shader = GrayScaleSh;
		}
		Nr.color = new Color(0.5f, 0.5f, 0.5f);
		isLocked = true;
		DownText.text = "Need "+cupsneed.ToString();
		Cup.SetActive(true);
	}

	public void Unlock()
	{
		Nr.color = new Color(1, 1 ,1);
		for (int i = 0; i < DoubleColorObject.Length; i++)
		{
			DoubleColorObject[i].renderer.material.shader = ColorSh;
		}
		DownText.text = "Choose";
		Cup.SetActive(false);
		isLocked = false;
	}

	void OnTouchDown1 () {
		control.OnTouchDown1 ();
		time = Time.time;
	}

	void OnTouchUp1 () {
		control.OnTouchUp1 ();
		// Index of the centred card: position -2.1 rounds to -2, giving card 2.
		int near = Mathf.Abs(Mathf.RoundToInt(control.ActualPosition));
		// Only a press shorter than 0.15 s counts as a tap, and only on the card at x 0 whose
		// centred entry is unlocked.
		if (Time.time-time<0.15f)
		{
		 	// Both the carousel collider and this card's own collider are switched off, so no
		 	// further swipe or tap runs while the pick is pending.
		 	if (transform.localPosition.x == 0 && !control.stageCards[near].isLocked)
			{
				((Component)control).collider.enabled = false;
				ClickSnd.volume = Options.soundVolume;
				ClickSnd.Play();
				iTween.Stop(gameObject);
				for (int i = 0; i < DoubleColorObject.Length; i++)
				{
					collider.enabled = false;
					iTween.ColorTo(DoubleColorObject[i], iTween.Hash("color", new Color(0.65f, 0.65f, 0.65f, 0.65f), "time", 0.1f));
					iTween.ColorTo(DoubleColorObject[i], iTween.Hash("color", new Color(0.5f, 0.5f, 0.5f, 1), "time", 0.1f, "delay",0.1f));
				}
				iTween.ScaleTo(gameObject, iTween.Hash("scale", Vector3.one*0.95f, "time", 0.1f, "easetype", iTween.EaseType.easeInQuint));	
				iTween.ScaleTo(gameObject, iTween.Hash("scale", Vector3.one, "time", 0.1f, "easetype", iTween.EaseType.easeOutQuint, "delay",0.1f));	
				// 0.2 s matches the end of the two 0.1 s press tweens.
				Invoke("GoToPick", 0.2f);
			}
		}
	}

	void GoToPick()
	{
		// Stage is stored globally before the pane opens the pick screen.
		Global.Stadion=Stage;
		show.GoToPick(Stage);
	}

	void OnTouchDrag1() {
		control.OnTouchDrag1 ();
	}

	void SetAtZero()
	{
		// Tween duration in seconds, one a card to travel: e.g. position -1 and Stage 3 give 2.
		float cupsChange = Mathf.Abs(control.ActualPosition + Stage);
		
		control.ActualPosition = -Stage;
		for (int i = 0; i < control.panes.Length; i++)
		{
			iTween.Stop(control.panes[i].gameObject);
			iTween.MoveTo(control.panes[i].gameObject, iTween.Hash("position", new Vector3(220f*(control.ActualPosition+i), -60, Mathf.Abs((control.ActualPosition+i)*20f)), "time", cupsChange, "easetype", iTween.EaseType.easeOutQuint));	
			iTween.ScaleTo(control.panes[i].gameObject, iTween.Hash("scale", new Vector3(1-Mathf.Abs((control.ActualPosition+i)*0.1f), 1-Mathf.Abs((control.ActualPosition+i)*0.1f),1-Mathf.Abs((control.ActualPosition+i)*0.1f)), "time", cupsChange, "easetype", iTween.EaseType.easeOutQuint));	
			// Fades each card by its distance from the centre: offset 1 gives alpha 0.9 and
			// background alpha 0.3.
			iTween.FadeTo(control.stageCards[i].AlphaObject, iTween.Hash("alpha", 1-Mathf.Abs((control.ActualPosition+i)*0.1f), "time", cupsChange, "easetype", iTween.EaseType.linear));	
			iTween.FadeTo(control.stageCards[i].AlphaBG, iTween.Hash("alpha", 0.5f-Mathf.Abs((control.ActualPosition+i)*0.2f), "time", cupsChange, "easetype", iTween.EaseType.linear));	
		}
	}

	void OnMouseDown() {  
		OnTouchDown1();
	}
	
	void OnMouseDrag() {  
		OnTouchDrag1();
	}
	
	void OnMouseUp() {    
		OnTouchUp1();
	}
}
