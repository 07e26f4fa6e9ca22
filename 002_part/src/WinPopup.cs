/*
 * Shows an animated result popup for a match win, a level-up, a division win, a challenge win or a
 * newspaper story, and hands control back to a caller once it is dismissed. Each public entry
 * method stores the caller's MonoBehaviour and a method name in Control and MethodToCall, sets
 * texts and textures, and starts timed iTween tweens, sounds and confetti. When Escape is pressed,
 * Continue credits the stored Gift to the "Money" balance and shrinks or fades everything. It then
 * invokes a level-up method or the stored method on Control and destroys the popup after 1.1 s.
 * One entry method must run before Escape is pressed, because Continue calls Invoke on Control.
 */
using UnityEngine;


/// <summary>
/// Most timelines share one rhythm: the label pops at 0.3–0.5 s, light swipes start at 0.9 s, the
/// button slides in at 1.2 s and starts pulsing at 1.6 s, after its 0.2 s tween has ended.
/// </summary>
public class WinPopup : MonoBehaviour { 

    public GameObject Star;
    public GameObject glow;
	public GameObject LabelUp;
	public GameObject Button;
	public GameObject Money;
	public GameObject MoneyTexture;

	public GameObject nat1flag;
	public GameObject nat2flag;
	public GameObject star1;
	public GameObject star2;
	public GameObject star3;

	public GameObject DivisionShield;
	public GameObject DivisionShieldTexture;

	public LightSwipe LabelUpLightSwipe;

	public LightSwipe MoneyLightSwipe;

	public TextMesh Score_text;
	public TextMesh LabelUp_text;
	public TextMesh LabelGift_text;

	public ParticleSystem[] Confetti;
	public ParticleSystem[] MoneyUp; 
	public ParticleSystem[] MoneyDown; 
	public ButtonPulse pulsebutton;

	public Texture[] DivisionsTextures;
	public Texture money1;
	public Texture money2;
	public Texture money3;


	public GameObject NewsPaper;
	public GameObject NewsPaperImage;

	public GameObject Flash;
	public TextMesh[] NewsPaperText;

	public GameObject cup1;
	public GameObject cup2;
	public GameObject cup3;
	public GameObject cup1bg;
	public GameObject cup2bg;
	public GameObject cup3bg;
    public AudioSource cup1Audio;
    public AudioSource cup2Audio;
    public AudioSource cup3Audio;

	public Texture TimeCup;
	public Texture TimeCupBg;
	public Texture BallCup;
	public Texture BallCupBg;

	/// <summary>
	/// Coins credited by Continue. Only WinMatch and WinChallenge assign it; the other entry
	/// methods leave the previous value in place.
	/// </summary>
	private int Gift = 0;

    public AudioSource ConfettiClip;
    public AudioSource YouWin;
    public AudioSource Swish1;
    public AudioSource Swish2;
    public AudioSource MoneySound;
	public AudioSource YouLose;
    public AudioSource CameraFlash;
    public AudioSource NewspaperIn;

	/// <summary>
	/// Receiver and method name for the callback that Continue schedules. Every public entry method
	/// overwrites both, so the last call decides where control returns.
	/// </summary>
	private MonoBehaviour Control;
	private string MethodToCall;
	/// <summary>
	/// When true, Continue plays the money sound and the MoneyUp and MoneyDown particles.
	/// MoneyTextureChange sets it to true; DivisionWon, Newspaper and Newspaper24 set it to false.
	/// </summary>
	private bool MoneyParticle = true;
    /// <summary>
    /// Global.Level captured by WinMatch or WinChallenge. Continue compares it with the current
    /// level to detect a single level gain. If neither method ran, the initial -2 only matches when
    /// Global.Level is -1.
    /// </summary>
    private int Level = -2;

    /// <summary>
    /// Hides the AdColonyInstantVideo instance when the popup object starts. LevelUp and WinMatch
    /// repeat the same call.
    /// </summary>
    private void Start()
    {
		AdColonyInstantVideo.instance.Hide (true);
    }
	// Update is called once per frame
	void Update () {	
		// Spins the star by 0.5 degrees per frame, not per second, so the speed follows the frame
		// rate: at 60 fps that is 30 degrees per second.
		Star.transform.Rotate (new Vector3 (0,0,-0.5f));

		// Destroy window
		if (Input.GetKeyDown(KeyCode.Escape))
		{
            // Escape is the only path into Continue in this class. Continue then disables the
            // component, so Update stops and both the spin and this key check end.
            Continue();
		}
	}

	/// <summary>
	/// Records a division win in PlayerPrefs, unlocks achievements, clears the saved championship
	/// keys, and animates the shield, the stars and the "you won!" label. shield indexes
	/// DivisionsTextures; star selects a layout from 0 to 3.
	/// </summary>
	public void DivisionWon( int shield, int star, MonoBehaviour control, string methodToCall ) {
        // Consecutive-win counter read from PlayerPrefs. It is incremented and saved here, and
        // "Black Horse" unlocks from the third stored win onward.
        int wins = PlayerPrefs.GetInt("WinsInRow", 0);
        wins++;
        PlayerPrefs.SetInt("WinsInRow", wins);
        if (wins >= 3) AchievementsController.UnlockAchievement(TypeOfAchievement.Penalty, "Black Horse");
        // Unlocks "New Face" only when PlayerFace is non-zero and differs from ChoosenFace.
        if (PlayerPrefs.GetInt("PlayerFace", 0) != PlayerPrefs.GetInt("ChoosenFace", 0) && PlayerPrefs.GetInt("PlayerFace", 0) != 0)
            AchievementsController.UnlockAchievement(TypeOfAchievement.Penalty, "New Face");
        // The per-division key joins the two numbers as digits: shield 4 with star 2 reads and
        // writes "Divisionwon42". The fifth win of that pair unlocks "Force of Will".
        int rl = PlayerPrefs.GetInt("Divisionwon" + shield + star, 0);
        rl++;
        PlayerPrefs.SetInt("Divisionwon" + shield + star, rl);
        if (rl >= 5) AchievementsController.UnlockAchievement(TypeOfAchievement.Penalty, "Force of Will");
        // WinMatch adds each conceded goal to this total. A total of 0 here means no goals were
        // conceded, which unlocks "Skilled Team". The total is then reset so the next division
        // starts counting from zero.
        int oppScore = PlayerPrefs.GetInt("DivisionOponentScore", 0);
        if (oppScore == 0) AchievementsController.UnlockAchievement(TypeOfAchievement.Penalty, "Skilled Team");
        PlayerPrefs.SetInt("DivisionOponentScore", 0);
        // Clears the championship save flag and zeroes keys S0–S3 and Q0–Q7, four and eight keys
        // respectively.
        PlayerPrefs.SetInt("IsChampSaved", 0);
		for(int i=0; i<4; i++)           
            PlayerPrefs.SetInt("S"+i, 0);                        
		for(int i=0; i<8; i++)               
            PlayerPrefs.SetInt("Q"+i, 0);
		MoneyParticle = false;

		Control = control;
		MethodToCall = methodToCall;

		// An out-of-range shield value throws here, before any of the animation below is started.
		DivisionShieldTexture.renderer.material.mainTexture = DivisionsTextures[shield];
		// Case 0 pushes all three stars to z -6666. Case 1 stacks them at the origin. Case 2 puts
		// star1 and star2 both at x 35 and star3 at x -35. Case 3 spreads them into a triangle.
		// Any other value leaves the star positions unchanged.
		switch (star){
			case 0: star1.transform.localPosition = new Vector3 (0f, 0f, -6666f); star2.transform.localPosition = new Vector3 (0f, 0f, -6666f); star3.transform.localPosition = new Vector3 (0f, 0f, -6666f);  break;
			case 1: star1.transform.localPosition = new Vector3 (0f, 0f, 0f); star2.transform.localPosition = new Vector3 (0f, 0f, 0f); star3.transform.localPosition = new Vector3 (0f, 0f, 0f);  break;
			case 2: star1.transform.localPosition = new Vector3 (35f, 0f, 0f); star2.transform.localPosition = new Vector3 (35f, 0f, 0f); star3.transform.localPosition = new Vector3 (-35f, 0f, 0f);  break;
			case 3: star1.transform.localPosition = new Vector3 (35f, 25f, 0f); star2.transform.localPosition = new Vector3 (-35f, 25f, 0f); star3.transform.localPosition = new Vector3 (0f, -45f, 0f);  break;
		}

		LabelUp_text.text = "you won!";

		// The shield grows to full size over 0.1 s once the 0.5 s delay has passed, at the moment
		// the label pop settles.
		iTween.ScaleTo(DivisionShield, iTween.Hash("scale", new Vector3(1f,1f,1f), "time", 0.1f, "easetype",iTween.EaseType.easeInOutQuint, "delay", 0.5f ));

		iTween.FadeTo(Star, iTween.Hash("alpha",1f, "time", 0.3f, "easetype",iTween.EaseType.linear, "delay", 0f));
        iTween.FadeTo(glow, iTween.Hash("alpha", 1f, "time", 0.3f, "easetype", iTween.EaseType.linear, "delay", 0f));
		// Two chained scale tweens on LabelUp: up to 1.1 from 0.3 s to 0.5 s, then back to 1 from
		// 0.5 s to 0.6 s. This gives the pop used on every popup type.
		iTween.ScaleTo(LabelUp, iTween.Hash("scale", new Vector3(1f,1f,1f)*1.1f, "time", 0.2f, "easetype",iTween.EaseType.easeInOutQuint, "delay", 0.3f ));
		iTween.ScaleTo(LabelUp, iTween.Hash("scale", new Vector3(1f,1f,1f), "time", 0.1f, "easetype",iTween.EaseType.easeInOutQuint, "delay", 0.5f ));
		iTween.MoveTo(LabelUp_text.gameObject, iTween.Hash("position", new Vector3(10+0f,220f, -3f), "time", 0.3f, "easetype", iTween.EaseType.easeOutQuint, "delay", 0.5f));
		iTween.ScaleTo(LabelUp_text.gameObject, iTween.Hash("scale", new Vector3(1f,1f,1f)*3.5f, "time", 0.3f, "easetype",iTween.EaseType.easeOutQuint, "delay", 0.5f ));

        // Starts the label light swipe at 0.9 s, just after the label text finishes moving and
        // growing at 0.8 s.
        LabelUpLightSwipe.Invoke("PlayAnimation", 0.9f);

        ConfettiClip.volume = Options.soundVolume;
        ConfettiClip.Play();

		for (int i =0; i< Confetti.Length; i++) 
        {
            Confetti[i].Play();
		}

        // The button arrives by 1.4 s, so PulseStart at 1.6 s begins on a button that has stopped
        // moving.
        iTween.MoveTo(Button, iTween.Hash("position", new Vector3(0f, -300f - 10f, -2f), "time", 0.2f, "easetype", iTween.EaseType.easeOutSine, "delay", 1.2f));
        iTween.ScaleTo(Button, iTween.Hash("scale", new Vector3(680f, 170f, 1f), "time", 0.2f, "easetype", iTween.EaseType.easeOutSine, "delay", 1.2f));

		pulsebutton.Invoke("PulseStart", 1.6f);

	}

	/// <summary>
	/// Shows the "Level Up!" banner with a coin amount. money chooses the coin texture and the
	/// label text; Gift is not assigned here.
	/// </summary>
	public void LevelUp( int money, MonoBehaviour control, string methodToCall ){
		AdColonyInstantVideo.instance.Hide (true);
		Control = control;
		MethodToCall = methodToCall;
		// Sets the coin texture and mask for the amount and turns MoneyParticle on.
		MoneyTextureChange (money);

		LabelUp_text.text = "Level Up!";
		LabelGift_text.text = "+ " + money.ToString();

        // Money is placed at (0, -70, 0) and collapsed to scale zero, so its later scale tweens
        // grow it from nothing at 0.6 s.
        iTween.FadeTo(Money, iTween.Hash("alpha", 1f, "time", 0.1f, "easetype", iTween.EaseType.easeOutSine, "delay", 0f));
        Money.transform.position = new Vector3(0f, -70f, 0f);
        Money.transform.localScale = new Vector3(0f, 0f, 0f);

		iTween.FadeTo(Star, iTween.Hash("alpha",1f, "time", 0.3f, "easetype",iTween.EaseType.linear, "delay", 0f));
        iTween.FadeTo(glow, iTween.Hash("alpha", 1f, "time", 0.3f, "easetype", iTween.EaseType.linear, "delay", 0f));
		iTween.ScaleTo(LabelUp, iTween.Hash("scale", new Vector3(1f,1f,1f)*1.1f, "time", 0.2f, "easetype",iTween.EaseType.easeInOutQuint, "delay", 0.3f ));
		iTween.ScaleTo(LabelUp, iTween.Hash("scale", new Vector3(1f,1f,1f), "time", 0.1f, "easetype",iTween.EaseType.easeInOutQuint, "delay", 0.5f ));
		iTween.MoveTo(LabelUp_text.gameObject, iTween.Hash("position", new Vector3(11+0f,228f, -3f), "time", 0.3f, "easetype", iTween.EaseType.easeOutQuint, "delay", 0.5f));
		iTween.ScaleTo(LabelUp_text.gameObject, iTween.Hash("scale", new Vector3(1f,1f,1f)*3.5f, "time", 0.3f, "easetype",iTween.EaseType.easeOutQuint, "delay", 0.5f ));


		// Overshoots the coins to 1.1 and settles them at 1, in the same pop pattern as the label.
		iTween.ScaleTo(Money, iTween.Hash("scale", new Vector3(1f,1f,1f)*1.1f, "time", 0.2f, "easetype", iTween.EaseType.easeOutSine, "delay", 0.6f)); 
		iTween.ScaleTo(Money, iTween.Hash("scale",  new Vector3(1f,1f,1f), "time", 0.1f, "easetype", iTween.EaseType.easeOutSine, "delay", 0.8f));  
        
        MoneyLightSwipe.Invoke("PlayAnimation", 0.9f);
		LabelUpLightSwipe.Invoke("PlayAnimation", 0.9f);

        ConfettiClip.volume = Options.soundVolume;
        ConfettiClip.Play();

		for (int i =0; i< Confetti.Length; i++) 
        {
            Confetti[i].Play();
		}

		// The "+ amount" label slides to y -220 and fades in from 1.2 s. Continue later drops it
		// to y -260 and fades it out.
		iTween.MoveTo(LabelGift_text.gameObject, iTween.Hash("position", new Vector3(-12f,-220f, -1f), "time", 0.5f, "easetype", iTween.EaseType.easeOutSine, "delay", 1.2f));
		iTween.FadeTo(LabelGift_text.gameObject, iTween.Hash("alpha",1f, "time", 0.5f, "easetype",iTween.EaseType.easeOutSine, "delay", 1.2f));


        iTween.MoveTo(Button, iTween.Hash("position", new Vector3(0f, -300f - 10f, -2f), "time", 0.2f, "easetype", iTween.EaseType.easeOutSine, "delay", 1.2f));
        iTween.ScaleTo(Button, iTween.Hash("scale", new Vector3(680f, 170f, 1f), "time", 0.2f, "easetype", iTween.EaseType.easeOutSine, "delay", 1.2f));

		pulsebutton.Invoke("PulseStart", 1.6f);


	}


	/// <summary>
	/// Computes and shows the reward for a won match: the flags, the score, the coin amount and
	/// confetti. It also adds score2 to the division's conceded-goal total.
	/// </summary>
	public void WinMatch(Nation n1, Nation n2, int score1, int score2, MonoBehaviour control, string methodToCall){
		AdColonyInstantVideo.instance.Hide (true);
        YouWin.volume = Options.soundVolume;
        YouWin.Play();
		// score2 is accumulated so that DivisionWon can test for a whole division without conceded
		// goals.
		int oppScore = PlayerPrefs.GetInt("DivisionOponentScore", 0);
		oppScore += score2;
		PlayerPrefs.SetInt("DivisionOponentScore", oppScore);
		// Captures the level before Global.Exp changes below, so Continue can tell whether it rose
		// by one.
		Level = Global.Level;
        int gift = 0;
        // A tutorial win always gives 2 experience and 700 coins, and skips the first-win and
        // round bonuses.
        if (Global.Tutorial) 
        {
            Global.Exp += 2;
            gift = 700;
        }
        else
        {
            // The first win for a division and round pair is stored under a key such as
            // "WinMatch3:2". Only that first win adds experience and the first-win bonus; later
            // wins of the same pair skip this block.
            if (PlayerPrefs.GetInt("WinMatch" + Global.championship.division + ":" + Global.championship.currentRound, 0) == 0)
            {
                Global.Exp++;
                // With Global.Division 2 and round 4 the bonus is 10 + 15 + 0 + 5 + 10 + 0 = 40.
                // Division 13 adds 10, a round above 1 adds 5, a round above 3 adds 10, and round
                // 6 adds another 5.
                gift += 10 + (Global.Division + 1) * 5 + ((Global.Division == 13) ? 10 : 0) +
                    ((Global.championship.currentRound > 1) ? 5 : 0) + ((Global.championship.currentRound > 3) ? 10 : 0) + ((Global.championship.currentRound == 6) ? 5 : 0);
                PlayerPrefs.SetInt("WinMatch" + Global.championship.division + ":" + Global.championship.currentRound, 1);
            }
            // Added on every non-tutorial win. With championship.division 2 and round 4 it gives
            // 15 + 3 + 2 = 20, so the first win totals 60 (top coin texture) and a repeat gives 20
            // (smallest texture and smaller coin scale).
            gift += (Global.championship.division + 1) * 5 + Global.championship.currentRound - 1 + Global.championship.division;
        }
		Gift = gift;

		Control = control;
		MethodToCall = methodToCall;
		MoneyTextureChange (gift);

		LabelGift_text.text = "+ " + gift.ToString();
		LabelUp_text.text = "you won!";

		// Flags come from the two nations and are scaled up from 0.6 s, together with the Swish2
		// sound delayed by the same 0.6 s.
		nat1flag.renderer.material.mainTexture = n1.GetFlagTexture ();
		nat2flag.renderer.material.mainTexture = n2.GetFlagTexture ();
		Score_text.text = score1.ToString() + ":" + score2.ToString();

        Swish2.volume = Options.soundVolume;
        Swish2.PlayDelayed(0.6f);
		iTween.ScaleTo(nat1flag, iTween.Hash("scale", new Vector3(100f, 100f, 100f), "time", 0.2f, "easetype", iTween.EaseType.easeOutCubic, "delay", 0.6f ));
		iTween.ScaleTo(nat2flag, iTween.Hash("scale", new Vector3(100f, 100f, 100f), "time", 0.2f, "easetype", iTween.EaseType.easeOutCubic, "delay", 0.6f ));
		// A score such as "3:1" is three characters and scales to 4. A wider one such as "10:2"
		// scales only to 3.
		if(Score_text.text.Length <= 3){
			iTween.ScaleTo(Score_text.gameObject, iTween.Hash("scale", new Vector3(4f, 4f, 4f), "time", 0.2f, "easetype", iTween.EaseType.easeOutCubic, "delay", 0.6f ));
		}
		else
		{
			iTween.ScaleTo(Score_text.gameObject, iTween.Hash("scale", new Vector3(3f, 3f, 3f), "time", 0.2f, "easetype", iTween.EaseType.easeOutCubic, "delay", 0.6f ));
		}

        // Money is reset to its start position and zero scale before the tweens below grow it.
        iTween.FadeTo(Money, iTween.Hash("alpha", 1f, "time", 0.1f, "easetype", iTween.EaseType.easeOutSine, "delay", 0f));
        Money.transform.position = new Vector3(0f, -70f, 0f);
        Money.transform.localScale = new Vector3(0f, 0f, 0f);

        iTween.FadeTo(Star, iTween.Hash("alpha", 1f, "time", 0.3f, "easetype", iTween.EaseType.linear, "delay", 0f));
        iTween.FadeTo(glow, iTween.Hash("alpha", 1f, "time", 0.3f, "easetype", iTween.EaseType.linear, "delay", 0f));
		iTween.ScaleTo(LabelUp, iTween.Hash("scale", new Vector3(1f,1f,1f)*1.1f, "time", 0.2f, "easetype",iTween.EaseType.easeInOutQuint, "delay", 0.3f ));
		iTween.ScaleTo(LabelUp, iTween.Hash("scale", new Vector3(1f,1f,1f), "time", 0.1f, "easetype",iTween.EaseType.easeInOutQuint, "delay", 0.5f ));
		iTween.MoveTo(LabelUp_text.gameObject, iTween.Hash("position", new Vector3(10+0f,220f, -3f), "time", 0.3f, "easetype", iTween.EaseType.easeOutQuint, "delay", 0.5f));
		iTween.ScaleTo(LabelUp_text.gameObject, iTween.Hash("scale", new Vector3(1f,1f,1f)*3.5f, "time", 0.3f, "easetype",iTween.EaseType.easeOutQuint, "delay", 0.5f ));


        Swish1.volume = Options.soundVolume;
        Swish1.PlayDelayed(0.5f);
		// Below 30 coins the coin stack overshoots to 0.7 and ends at 0.6. From 30 up it
		// overshoots to 1.1 and ends at full size, matching the texture tiers in
		// MoneyTextureChange.
		if(gift < 30){
			iTween.ScaleTo(Money, iTween.Hash("scale", new Vector3(1f,1f,1f)*0.7f, "time", 0.2f, "easetype", iTween.EaseType.easeOutSine, "delay", 0.6f)); 
			iTween.ScaleTo(Money, iTween.Hash("scale",  new Vector3(1f,1f,1f)*0.6f, "time", 0.1f, "easetype", iTween.EaseType.easeOutSine, "delay", 0.8f));  
		}
		else{
			iTween.ScaleTo(Money, iTween.Hash("scale", new Vector3(1f,1f,1f)*1.1f, "time", 0.2f, "easetype", iTween.EaseType.easeOutSine, "delay", 0.6f)); 
			iTween.ScaleTo(Money, iTween.Hash("scale",  new Vector3(1f,1f,1f), "time", 0.1f, "easetype", iTween.EaseType.easeOutSine, "delay", 0.8f));  
		}
        
        MoneyLightSwipe.Invoke("PlayAnimation", 0.9f);
		LabelUpLightSwipe.Invoke("PlayAnimation", 0.9f);

        ConfettiClip.volume = Options.soundVolume;
        ConfettiClip.PlayDelayed(0.1f);    

		for (int i =0; i< Confetti.Length; i++) 
        {
            Confetti[i].Play();
		}

		iTween.MoveTo(LabelGift_text.gameObject, iTween.Hash("position", new Vector3(-12f,-220f, -1f), "time", 0.5f, "easetype", iTween.EaseType.easeOutSine, "delay", 1.2f));
		iTween.FadeTo(LabelGift_text.gameObject, iTween.Hash("alpha",1f, "time", 0.5f, "easetype",iTween.EaseType.easeOutSine, "delay", 1.2f));

        iTween.MoveTo(Button, iTween.Hash("position", new Vector3(0f, -300f - 10f, -2f), "time", 0.2f, "easetype", iTween.EaseType.easeOutSine, "delay", 1.2f));
        iTween.ScaleTo(Button, iTween.Hash("scale", new Vector3(680f, 170f, 1f), "time", 0.2f, "easetype", iTween.EaseType.easeOutSine, "delay", 1.2f));

		pulsebutton.Invoke("PulseStart", 1.6f);


	}


	/// <summary>
	/// Shows a spinning newspaper with an image and text lines, followed by a camera flash. No
	/// coins are added or shown, and MoneyParticle is switched off.
	/// </summary>
	public void Newspaper( Texture newsnmage,string[] text, MonoBehaviour control, string methodToCall){
        NewspaperIn.volume = Options.soundVolume;
        NewspaperIn.Play();

		Control = control;
		MethodToCall = methodToCall;
		MoneyParticle = false;

		glow.transform.position = new Vector3 (0, -10, -1);
        glow.transform.localScale = new Vector3 (850, 850, 1);
		NewsPaperImage.renderer.material.mainTexture = newsnmage;
		// text must have at least as many entries as NewsPaperText, or the indexing throws. Extra
		// entries are ignored.
		for (int i = 0; i < NewsPaperText.Length; i++)
			NewsPaperText [i].text = text[i];

        // Over 1.5 s the paper grows to full size while turning 2160 degrees locally, six full
        // turns, easing out at the end.
        iTween.ScaleTo(NewsPaper, iTween.Hash("scale", new Vector3(1f, 1f, 1f), "time", 1.5f, "easetype", iTween.EaseType.linear));
        iTween.RotateTo(NewsPaper, iTween.Hash("rotation", new Vector3(0f, 0f, 2160f), "isLocal",true, "time", 1.5f, "easetype", iTween.EaseType.easeOutSine));

		iTween.FadeTo(Star, iTween.Hash("alpha",1f, "time", 0.3f, "easetype",iTween.EaseType.linear, "delay", 1f));
        iTween.FadeTo(glow, iTween.Hash("alpha", 1f, "time", 0.3f, "easetype", iTween.EaseType.linear, "delay", 1f));


        // The flash sound is delayed 1.7 s and the flash quad is shown at 1.8 s, after the 1.5 s
        // spin has ended.
        CameraFlash.volume = Options.soundVolume;
        CameraFlash.PlayDelayed(1.7f);     
		Invoke ("CameraFlashIn", 1.8f);

        iTween.MoveTo(Button, iTween.Hash("position", new Vector3(0, -300f - 10f, -2f), "time", 0.2f, "easetype", iTween.EaseType.easeOutSine, "delay", 1.2f));
        iTween.ScaleTo(Button, iTween.Hash("scale", new Vector3(680f, 170f, 1f), "time", 0.2f, "easetype", iTween.EaseType.easeOutSine, "delay", 1.2f));

		pulsebutton.Invoke("PulseStart", 1.6f);

	}

	/// <summary>
	/// Shows the flash quad and hides it again 0.1 s later through CameraFlashOut.
	/// </summary>
	void CameraFlashIn(){
		Flash.renderer.enabled = true;
		Invoke ("CameraFlashOut", 0.1f);
	}

	void CameraFlashOut(){
		Flash.renderer.enabled = false;
	}

	/// <summary>
	/// Same newspaper sequence as Newspaper, with an extra Swish2 sound and the third text line
	/// enlarged to scale 2. Both text and NewsPaperText therefore need at least three entries.
	/// </summary>
	public void Newspaper24(Texture newsnmage,string[] text, MonoBehaviour control, string methodToCall){
		Control = control;
		MethodToCall = methodToCall;
		MoneyParticle = false;

        Swish2.volume = Options.soundVolume;
        Swish2.Play();

		glow.transform.position = new Vector3 (0, -10, -1);
        glow.transform.localScale = new Vector3 (850, 850, 1);

        NewspaperIn.volume = Options.soundVolume;
        NewspaperIn.Play();

		NewsPaperImage.renderer.material.mainTexture = newsnmage;
		// The third line is scaled before the texts are written. It keeps this scale until the
		// object is destroyed.
		NewsPaperText [2].gameObject.transform.localScale = new Vector3 (2, 2, 2);
		for (int i = 0; i < NewsPaperText.Length; i++)
            NewsPaperText[i].text = text[i];


		iTween.ScaleTo(NewsPaper, iTween.Hash("scale", new Vector3(1f, 1f, 1f), "time", 1.5f, "easetype", iTween.EaseType.linear));
		iTween.RotateTo(NewsPaper, iTween.Hash("rotation", new Vector3(0f, 0f, 2160f), "isLocal",true, "time", 1.5f, "easetype", iTween.EaseType.easeOutSine));

		iTween.FadeTo(Star, iTween.Hash("alpha",1f, "time", 0.3f, "easetype",iTween.EaseType.linear, "delay", 1f));
        iTween.FadeTo(glow, iTween.Hash("alpha", 1f, "time", 0.3f, "easetype", iTween.EaseType.linear, "delay", 1f));

        CameraFlash.volume = Options.soundVolume;
        CameraFlash.PlayDelayed(1.7f);     
        Invoke ("CameraFlashIn", 1.8f);

        iTween.MoveTo(Button, iTween.Hash("position", new Vector3(0f, -300f - 10f, -2f), "time", 0.2f, "easetype", iTween.EaseType.easeOutSine, "delay", 1.2f));
        iTween.ScaleTo(Button, iTween.Hash("scale", new Vector3(680f, 170f, 1f), "time", 0.2f, "easetype", iTween.EaseType.easeOutSine, "delay", 1.2f));

		pulsebutton.Invoke("PulseStart", 1.6f);
	}

	/// <summary>
	/// Closes whichever popup is showing, credits the coins, and schedules the callback on Control
	/// 1 s later, before this object is destroyed at 1.1 s.
	/// </summary>
	private void Continue() {
		// Gift is zeroed right after crediting, so a second Continue before Destroy runs credits
		// nothing more.
		Unibiller.CreditBalance("Money", Gift);
		Gift = 0;
        ShopController.CheckAchievement();
		// Every element is shrunk or faded, including those the current entry method never showed;
		// most of these tweens target objects that are already at scale zero.
		iTween.ScaleTo(cup1, iTween.Hash("scale", Vector3.zero, "time", 0.2f, "easetype", iTween.EaseType.easeOutCubic, "delay", 0f ));
		iTween.ScaleTo(cup2, iTween.Hash("scale", Vector3.zero, "time", 0.2f, "easetype", iTween.EaseType.easeOutCubic, "delay", 0f ));
		iTween.ScaleTo(cup3, iTween.Hash("scale", Vector3.zero, "time", 0.2f, "easetype", iTween.EaseType.easeOutCubic, "delay", 0f ));
		iTween.ScaleTo(cup1bg, iTween.Hash("scale", Vector3.zero, "time", 0.2f, "easetype", iTween.EaseType.easeOutCubic, "delay", 0f ));
		iTween.ScaleTo(cup2bg, iTween.Hash("scale", Vector3.zero, "time", 0.2f, "easetype", iTween.EaseType.easeOutCubic, "delay", 0f ));
		iTween.ScaleTo(cup3bg, iTween.Hash("scale", Vector3.zero, "time", 0.2f, "easetype", iTween.EaseType.easeOutCubic, "delay", 0f ));
		iTween.ScaleTo(nat1flag, iTween.Hash("scale", Vector3.zero, "time", 0.2f, "easetype", iTween.EaseType.easeOutCubic, "delay", 0f ));
		iTween.ScaleTo(nat2flag, iTween.Hash("scale", Vector3.zero, "time", 0.2f, "easetype", iTween.EaseType.easeOutCubic, "delay", 0f ));
		iTween.ScaleTo(Score_text.gameObject, iTween.Hash("scale", Vector3.zero, "time", 0.2f, "easetype", iTween.EaseType.easeOutCubic, "delay", 0f ));

		iTween.ScaleTo(DivisionShield, iTween.Hash("scale", Vector3.zero, "time", 0.2f, "easetype", iTween.EaseType.easeInOutQuint, "delay", 0f));

		iTween.ScaleTo(NewsPaper, iTween.Hash("scale", Vector3.zero, "time", 0.3f, "easetype", iTween.EaseType.linear));

		iTween.ScaleTo(Button, iTween.Hash("scale", Vector3.zero, "time", 0.3f, "easetype", iTween.EaseType.easeOutSine, "delay", 0f));
		iTween.ScaleTo(LabelUp_text.gameObject, iTween.Hash("scale", Vector3.zero, "time", 0.3f, "easetype", iTween.EaseType.easeOutSine, "delay", 0f));
		iTween.ScaleTo(LabelUp, iTween.Hash("scale", Vector3.zero, "time", 0.3f, "easetype", iTween.EaseType.easeOutSine, "delay", 0f));
		iTween.FadeTo(Star, iTween.Hash("alpha", 0f, "time", 0.3f, "easetype", iTween.EaseType.linear, "delay", 0f));
        iTween.FadeTo(glow, iTween.Hash("alpha", 0f, "time", 0.3f, "easetype", iTween.EaseType.linear, "delay", 0f));
		// The coins rise to y 170 while fading out over 0.4 s.
		iTween.MoveTo(Money, iTween.Hash("position", new Vector3(0f,170f,0), "time", 0.4f, "easetype", iTween.EaseType.easeOutSine, "delay", 0f ));
		iTween.FadeTo(Money, iTween.Hash("alpha",0f, "time", 0.4f, "easetype",iTween.EaseType.easeOutSine, "delay", 0f));


		iTween.MoveTo(LabelGift_text.gameObject, iTween.Hash("position", new Vector3(-12f,-260f, -1f), "time", 0.1f, "easetype", iTween.EaseType.easeOutSine, "delay", 0f ));
		iTween.FadeTo(LabelGift_text.gameObject, iTween.Hash("alpha",0f, "time", 0.1f, "easetype",iTween.EaseType.easeOutSine, "delay", 0f));

		// The money sound and particles play only when the last entry method went through
		// MoneyTextureChange.
		if(MoneyParticle){
             MoneySound.volume = Options.soundVolume;
             MoneySound.Play();
			for (int i =0; i< MoneyUp.Length; i++){
				MoneyUp[i].Play();
			}

			for (int i =0; i< MoneyDown.Length; i++){
				MoneyDown[i].Play();
			}
		}

		// Exactly one level gained since Level was captured selects a level-up screen on Control
		// in place of MethodToCall.
		if (Level == Global.Level - 1) 
        {
            // A Challenge of 60 or more selects LevelUpTimeMode, 0 to 59 selects LevelUpBallMode,
            // and a negative value selects LevelUp. Challenge must still hold its value here,
            // which is why it is reset only afterwards.
            if (Global.Challenge >= 60) Control.Invoke("LevelUpTimeMode", 1.0f);
            else if(Global.Challenge >= 0) Control.Invoke("LevelUpBallMode", 1.0f);
            else Control.Invoke ("LevelUp", 1.0f);
		} 
        else
        {
            // The callback is invoked on Control, not on this component, so it still runs after
            // the popup has been destroyed at 1.1 s.
            Control.Invoke(MethodToCall, 1);
		}
        // Marks that no challenge is active any more, for whatever code reads Global.Challenge
        // next.
        Global.Challenge = -1;

        // destroy window after delay; until then Escape no longer continues it
        Destroy(gameObject, 1.1f);
        enabled = false;
	}

	/// <summary>
	/// Picks one of three coin textures by amount: below 30, 30 to 59, or 60 and above. Negative
	/// amounts fall into the first tier.
	/// </summary>
	private void MoneyTextureChange(int money){
		MoneyParticle = true;
		if (money < 30) {
            MoneyTexture.renderer.material.mainTexture = money1;
            // The same texture is set as "_Mask" on the money light swipe's material, so the swipe
            // follows the chosen coin picture.
            MoneyLightSwipe.gameObject.renderer.material.SetTexture("_Mask", money1);
		}
		
		if (money >= 30 && money < 60) {
            MoneyTexture.renderer.material.mainTexture = money2;
            MoneyLightSwipe.gameObject.renderer.material.SetTexture("_Mask", money2);
		}
		
		if (money >= 60){
            MoneyTexture.renderer.material.mainTexture = money3;
            MoneyLightSwipe.gameObject.renderer.material.SetTexture("_Mask", money3);
		}

	}

	/// <summary>
	/// Shows the cups earned in a challenge, pays coins only for cups not already stored, updates
	/// the stored best, and plays the cup animations. It reads Global.Cups and then resets it to 0.
	/// </summary>
	public void WinChallenge( MonoBehaviour control, string methodToCall ){
        YouWin.volume = Options.soundVolume;
        YouWin.Play();
        // A Challenge of 60 or more uses the time-mode cup textures and achievements. Anything
        // lower, including negative values, uses the ball-mode ones.
        if (Global.Challenge >= 60)
        {
            cup1.renderer.material.mainTexture = TimeCup;
            cup2.renderer.material.mainTexture = TimeCup;
            cup3.renderer.material.mainTexture = TimeCup;
            cup1bg.renderer.material.mainTexture = TimeCupBg;
            cup2bg.renderer.material.mainTexture = TimeCupBg;
            cup3bg.renderer.material.mainTexture = TimeCupBg;
            // The streak counter is only read here. Reaching 7 unlocks the first achievement and
            // 14 unlocks both.
            int MIR = PlayerPrefs.GetInt("MasterInRowTimeMode", 0);
            if (MIR >= 7) AchievementsController.UnlockAchievement(TypeOfAchievement.BeatTheClock, "Quick as Wind");
            if (MIR >= 14) AchievementsController.UnlockAchievement(TypeOfAchievement.BeatTheClock, "Quick as Hurricane");
        }
        else
        {
            cup1.renderer.material.mainTexture = BallCup;
            cup2.renderer.material.mainTexture = BallCup;
            cup3.renderer.material.mainTexture = BallCup;
            cup1bg.renderer.material.mainTexture = BallCupBg;
            cup2bg.renderer.material.mainTexture = BallCupBg;
            cup3bg.renderer.material.mainTexture = BallCupBg;
            int MIR = PlayerPrefs.GetInt("MasterInRowBallMode", 0);
            if (MIR >= 7) AchievementsController.UnlockAchievement(TypeOfAchievement.ShootingTarget, "Unusual Precision");
            if (MIR >= 14) AchievementsController.UnlockAchievement(TypeOfAchievement.ShootingTarget, "Wondrous Precision");
        }
		// The base reward uses integer division. Challenge 37 gives 37 % 60 = 37, 37 / 12 = 3, so
		// the base is 18. Challenge 75 gives 15 / 12 = 1, so the base is 16.
		int gift = 15 + Global.Challenge%60/12;
		Level = Global.Level;
		int CupsWon = PlayerPrefs.GetInt("WinChallenge" + Global.Challenge, 0);
        // Exp grows by the cups this run has beyond the stored count.
        Global.Exp += Mathf.Max(0, Global.Cups - CupsWon);
        // Cup i pays only when this run reached it and the stored count did not. For Challenge 37
        // with 1 cup stored and 3 earned: cup 2 pays 20 + 15 and cup 3 pays 30 + 15, for 98 in
        // total. Experience grows by 2.
        for (int i = 1; i <= 3; i++)
        {
            if (Global.Cups >= i && CupsWon < i) gift += 10 * i + Global.Challenge % 60 / 12 * 5;
        }
		// Stores the best cup count as the value the next run is compared against.
		PlayerPrefs.SetInt("WinChallenge" + Global.Challenge, Mathf.Max(Global.Cups, CupsWon));
		// gift stays a local variable for the texture tier and coin scale below, because
		// Global.Cups is cleared before those are read.
		Gift = gift;

		Control = control;
		MethodToCall = methodToCall;
		MoneyTextureChange (gift);
        
		LabelGift_text.text = "+ " + gift.ToString();
		LabelUp_text.text = "you won!";

        Swish2.volume = Options.soundVolume;
        Swish2.PlayDelayed(0.6f);
        // All three backgrounds and cups are activated and the backgrounds pulse whatever the
        // count. Only the earned cups fly in and scale up from the tweens below.
        cup1bg.SetActive(true);
        cup2bg.SetActive(true);
        cup3bg.SetActive(true);
        cup1.SetActive(true);
        cup2.SetActive(true);
        cup3.SetActive(true);
		if (Global.Cups >= 1) {
			// Cups 1, 2 and 3 fly in at 0.5, 0.9 and 1.3 s for 0.3 s each, to x -130, 0 and 130.
			// Their sounds start 0.1 s earlier.
			iTween.MoveTo (cup1, iTween.Hash ("position", new Vector3 (-130f, -5f, -1f), "time", 0.3f, "islocal", true, "easetype", iTween.EaseType.easeOutQuint, "delay", 0.5f));
			iTween.ScaleTo (cup1, iTween.Hash ("scale", new Vector3 (1f, 1f, 1f) * 128f, "time", 0.3f, "easetype", iTween.EaseType.easeOutQuint, "delay", 0.5f));
			// Each lock fires when its cup's move and scale tweens end (0.5 + 0.3 = 0.8 s for cup
			// 1). From then on the cup moves and scales with LabelUp, including the label dips
			// that follow.
			Invoke ("Cup1Lock", 0.8f);
			iTween.ScaleTo (LabelUp, iTween.Hash ("scale", new Vector3 (1f, 1f, 1f) * 0.95f, "time", 0.1f, "easetype", iTween.EaseType.easeInOutQuint, "delay", 0.75f));
			iTween.ScaleTo (LabelUp, iTween.Hash ("scale", new Vector3 (1f, 1f, 1f), "time", 0.1f, "easetype", iTween.EaseType.easeInOutQuint, "delay", 0.85f));
            cup1Audio.volume = Options.soundVolume;
            cup1Audio.PlayDelayed(0.4f);
		}
		
		if (Global.Cups >= 2) {
			iTween.MoveTo (cup2, iTween.Hash ("position", new Vector3 (0f, 0f, -1f), "time", 0.3f, "islocal", true, "easetype", iTween.EaseType.easeOutQuint, "delay", 0.9f));
			iTween.ScaleTo (cup2, iTween.Hash ("scale", new Vector3 (1f, 1f, 1f) * 128f, "time", 0.3f, "easetype", iTween.EaseType.easeOutQuint, "delay", 0.9f));
			Invoke ("Cup2Lock", 1.2f);
			iTween.ScaleTo (LabelUp, iTween.Hash ("scale", new Vector3 (1f, 1f, 1f) * 0.95f, "time", 0.1f, "easetype", iTween.EaseType.easeInOutQuint, "delay", 1.15f));
			iTween.ScaleTo (LabelUp, iTween.Hash ("scale", new Vector3 (1f, 1f, 1f), "time", 0.1f, "easetype", iTween.EaseType.easeInOutQuint, "delay", 1.25f));
            cup2Audio.volume = Options.soundVolume;
            cup2Audio.PlayDelayed(0.8f);
		}
		
		if (Global.Cups >= 3) {
			iTween.MoveTo (cup3, iTween.Hash ("position", new Vector3 (130f, -5f, -1f), "time", 0.3f, "islocal", true, "easetype", iTween.EaseType.easeOutQuint, "delay", 1.3f));
			iTween.ScaleTo (cup3, iTween.Hash ("scale", new Vector3 (1f, 1f, 1f) * 128f, "time", 0.3f, "easetype", iTween.EaseType.easeOutQuint, "delay", 1.3f));
			Invoke ("Cup3Lock", 1.6f);
			iTween.ScaleTo (LabelUp, iTween.Hash ("scale", new Vector3 (1f, 1f, 1f) * 0.95f, "time", 0.1f, "easetype", iTween.EaseType.easeInOutQuint, "delay", 1.55f));
			iTween.ScaleTo (LabelUp, iTween.Hash ("scale", new Vector3 (1f, 1f, 1f), "time", 0.1f, "easetype", iTween.EaseType.easeInOutQuint, "delay", 1.65f));
            cup3Audio.volume = Options.soundVolume;
            cup3Audio.PlayDelayed(1.2f);
		}
        // Cleared only after the three checks above have read it.
        Global.Cups = 0;

        iTween.FadeTo(Money, iTween.Hash("alpha", 1f, "time", 0.1f, "easetype", iTween.EaseType.easeOutSine, "delay", 0f));
        Money.transform.position = new Vector3(0f, -70f, 0f);
        Money.transform.localScale = new Vector3(0f, 0f, 0f);

        iTween.FadeTo(Star, iTween.Hash("alpha", 1f, "time", 0.3f, "easetype", iTween.EaseType.linear, "delay", 0f));
        iTween.FadeTo(glow, iTween.Hash("alpha", 1f, "time", 0.3f, "easetype", iTween.EaseType.linear, "delay", 0f));
		iTween.ScaleTo(LabelUp, iTween.Hash("scale", new Vector3(1f,1f,1f)*1.1f, "time", 0.2f, "easetype",iTween.EaseType.easeInOutQuint, "delay", 0.3f ));
		iTween.ScaleTo(LabelUp, iTween.Hash("scale", new Vector3(1f,1f,1f), "time", 0.1f, "easetype",iTween.EaseType.easeInOutQuint, "delay", 0.5f ));

		// Each background overshoots to 1.1 times 128 and settles at 128 on z 1, in step with the
		// label pop from 0.3 s to 0.6 s.
		iTween.ScaleTo(cup1bg, iTween.Hash("scale", new Vector3(128f, 128f, 1f)*1.1f, "time", 0.2f, "easetype",iTween.EaseType.easeInOutQuint, "delay", 0.3f ));
		iTween.ScaleTo(cup1bg, iTween.Hash("scale", new Vector3(128f, 128f, 1f), "time", 0.1f, "easetype",iTween.EaseType.easeInOutQuint, "delay", 0.5f ));
		
		iTween.ScaleTo(cup2bg, iTween.Hash("scale", new Vector3(128f, 128f, 1f)*1.1f, "time", 0.2f, "easetype",iTween.EaseType.easeInOutQuint, "delay", 0.3f ));
		iTween.ScaleTo(cup2bg, iTween.Hash("scale", new Vector3(128f, 128f, 1f), "time", 0.1f, "easetype",iTween.EaseType.easeInOutQuint, "delay", 0.5f ));
		
		iTween.ScaleTo(cup3bg, iTween.Hash("scale", new Vector3(128f, 128f, 1f)*1.1f, "time", 0.2f, "easetype",iTween.EaseType.easeInOutQuint, "delay", 0.3f ));
		iTween.ScaleTo(cup3bg, iTween.Hash("scale", new Vector3(128f, 128f, 1f), "time", 0.1f, "easetype",iTween.EaseType.easeInOutQuint, "delay", 0.5f ));


        Swish1.volume = Options.soundVolume;
        Swish1.PlayDelayed(0.5f);
        // The same two coin-scale tiers as in WinMatch, split at 30.
        if (gift < 30)
        {
			iTween.ScaleTo(Money, iTween.Hash("scale", new Vector3(1f,1f,1f)*0.7f, "time", 0.2f, "easetype", iTween.EaseType.easeOutSine, "delay", 0.6f)); 
			iTween.ScaleTo(Money, iTween.Hash("scale",  new Vector3(1f,1f,1f)*0.6f, "time", 0.1f, "easetype", iTween.EaseType.easeOutSine, "delay", 0.8f));  
		}
		else{
			iTween.ScaleTo(Money, iTween.Hash("scale", new Vector3(1f,1f,1f)*1.1f, "time", 0.2f, "easetype", iTween.EaseType.easeOutSine, "delay", 0.6f)); 
			iTween.ScaleTo(Money, iTween.Hash("scale",  new Vector3(1f,1f,1f), "time", 0.1f, "easetype", iTween.EaseType.easeOutSine, "delay", 0.8f));  
		}
        
		MoneyLightSwipe.Invoke("PlayAnimation", 0.9f);
		LabelUpLightSwipe.Invoke("PlayAnimation", 0.9f);

        ConfettiClip.volume = Options.soundVolume;
        ConfettiClip.PlayDelayed(0.1f);

		for (int i =0; i< Confetti.Length; i++) 
        {
            Confetti[i].Play();
		}

		iTween.MoveTo(LabelGift_text.gameObject, iTween.Hash("position", new Vector3(-12f, -220f, -1f), "time", 0.5f, "easetype", iTween.EaseType.easeOutSine, "delay", 1.2f));
		iTween.FadeTo(LabelGift_text.gameObject, iTween.Hash("alpha",1f, "time", 0.5f, "easetype",iTween.EaseType.easeOutSine, "delay", 1.2f));

        iTween.MoveTo(Button, iTween.Hash("position", new Vector3(0f, -300f - 10f, -2f), "time", 0.2f, "easetype", iTween.EaseType.easeOutSine, "delay", 1.2f));
        iTween.ScaleTo(Button, iTween.Hash("scale", new Vector3(680f, 170f, 1f), "time", 0.2f, "easetype", iTween.EaseType.easeOutSine, "delay", 1.2f));

		pulsebutton.Invoke("PulseStart", 1.6f);
	}
    /// <summary>
    /// Reparents cup1 under LabelUp. The Transform.parent setter keeps the cup's world position, so
    /// it stays where its tween left it.
    /// </summary>
    private void Cup1Lock(){
		cup1.transform.parent = LabelUp.transform;
	}

    private void Cup2Lock(){
		cup2.transform.parent = LabelUp.transform;
	}

    private void Cup3Lock(){
		cup3.transform.parent = LabelUp.transform;
	}
}
