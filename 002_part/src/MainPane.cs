/*
 * Drives the main menu screen: Show slides in whichever of the MainMenu, SinglePlayer and Options
 * panels is active, together with the bar, backgrounds, logo, player and ball, and Hide sends them
 * off again. Switching panels is a two-step flip: the outgoing panel turns 90° about Y, then an
 * iTween oncomplete callback deactivates it, activates the incoming panel and turns that one a
 * further 90°. Each forward action registers a back handler on Global.back, and the handler
 * removes itself when it runs. A logo light swipe repeats every 5 to 8 s but plays only while the
 * pane is shown.
 */
using UnityEngine;

	public class MainPane : MMPane
	{
		public GameObject MainMenu;
		public GameObject SinglePlayer;
		public GameObject OptionsGO;
		public GameObject BButton;
		public GameObject GameModes;
		public GameObject Logo;
		public GameObject Player;
		public GameObject Ball;
		public GameObject Bar;
		public LightSwipe logo;
		/// <summary>
		/// Show sets this and Hide clears it; LogoLightSwipe keeps rescheduling itself either way
		/// and only checks the flag.
		/// </summary>
		private bool logoswipe;
		/// <summary>
		/// Index of the pressed menu button that Hide uses to split the buttons. Only Profile (1),
		/// Shop (2) and Achievement (4) set it, and nothing here resets it, so other exits reuse
		/// the last value, which starts at 0.
		/// </summary>
		private int buttondown;
		public GameObject[] buttons;
		public GameObject[] BG;
		public AudioSource PlayerAudioMove;
		public Collider loginCollider;

		void Start(){
			// The first logo swipe comes after 3 s, and each run then schedules the next.
			Invoke("LogoLightSwipe", 3.0f);
		}

		void Update (){
		}

		void LogoLightSwipe(){
			if(logoswipe)
				logo.PlayAnimation();
			
			// Float Random.Range includes both ends, so the next swipe comes 5 to 8 s later.
			float rnd = Random.Range(5f, 8.0f);			
			Invoke ("LogoLightSwipe", rnd);
			
		}


	public override void Show ()
	{
		base.Show();
		logoswipe = true;



		if(MainMenu.activeSelf){
			
			// Stacks the buttons 100 units apart starting at y 250: index 0 sits at 250, index 1
			// at 150 and index 2 at 50.
			for (int i = 0; i < buttons.Length; i++) {
				iTween.MoveTo(buttons[i], iTween.Hash("position", new Vector3(OnlyPosition.ScalePosition(-374), 250f -i*100f , 1433), "time", 0.5f, "easetype", iTween.EaseType.easeOutSine));  
			}

		}
		if(SinglePlayer.activeSelf){
			iTween.MoveTo(BButton, iTween.Hash("position", new Vector3(OnlyPosition.ScalePosition(-374), 250f, 1433), "time", 0.5f, "easetype", iTween.EaseType.easeOutSine));  
			iTween.MoveTo(GameModes, iTween.Hash("position", new Vector3(OnlyPosition.ScalePosition(-374), 0f , 1433), "time", 0.5f, "easetype", iTween.EaseType.easeOutSine));  
		}
		if(OptionsGO.activeSelf){
			iTween.MoveTo(OptionsGO, iTween.Hash("position", new Vector3(OnlyPosition.ScalePosition(-340), 0f , 1433), "time", 0.5f, "easetype", iTween.EaseType.easeOutSine));  
		}

			iTween.MoveTo(Bar, iTween.Hash("position", new Vector3(0, 455 , 20),"time", 0.5f, "easetype", iTween.EaseType.easeOutSine));

			for(int i = 0; i < BG.Length;i++){
				iTween.FadeTo(BG[i],iTween.Hash("alpha",0.7f,"time",0.20f));
			}

			
			Vector3 lessScale = Vector3.one;
			iTween.ScaleTo(Logo, iTween.Hash ("scale", lessScale*Scale.ScalelocalScale(1.15f), "time", 0.15f));
			// This scale waits 0.15 s for the first one to finish, so the logo pops to 1.15 and
			// then settles to 1 over a second.
			iTween.ScaleTo(Logo, iTween.Hash ("scale", lessScale*Scale.ScalelocalScale(1f), "time", 1f, "delay", 0.15f));
			
			iTween.ScaleTo(Player, iTween.Hash ("scale", lessScale*Scale.ScalelocalScale(1f), "time", 1.0f));
			iTween.MoveTo(Player, iTween.Hash("position", new Vector3(OnlyPosition.ScalePosition(450) + OnlyPosition.ScalePosition(-450), 40, 2204), "time", 1f, "easetype", iTween.EaseType.easeOutSine));
			// Volume is read from Options at each play, so a changed setting takes effect.
			PlayerAudioMove.volume = Options.soundVolume;
			PlayerAudioMove.Play();
			
			iTween.MoveTo(Ball, iTween.Hash("position", new Vector3(OnlyPosition.ScalePosition(450) , -78, 2203), "time", 1f, "easetype", iTween.EaseType.easeOutSine));
			
			// Show turns the ball +90° about Z and Hide turns it -90°, so the two turns cancel
			// out.
			iTween.RotateAdd(Ball, iTween.Hash ("amount", new Vector3(0, 0, 90), "time", 1, "easetype", iTween.EaseType.easeOutSine));
		
	   	// This is signalled at 0.8 s, before the 1 s player and ball tweens end.
	   	Invoke("ShowingFinished", 0.8f);

	}

	public override void ShowingFinished ()
	{
		base.ShowingFinished ();
		// The login collider is enabled only once showing has finished.
		loginCollider.enabled = true;
	}

	public override void Hide ()
	{
		base.Hide();
		logoswipe = false;
		
		if(MainMenu.activeSelf){
			
			// For example, with buttondown 2, buttons 0 and 1 go up to y 500, and buttons 2 onward
			// go down to y -500.
			for (int i = 0; i < buttondown; i++) {
				iTween.MoveTo(buttons[i], iTween.Hash("position", new Vector3(OnlyPosition.ScalePosition(-374),500,1433), "time", 0.5f, "easetype", iTween.EaseType.easeOutSine));  
			}
			for (int i = buttondown; i < buttons.Length; i++) {
				iTween.MoveTo(buttons[i], iTween.Hash("position", new Vector3(OnlyPosition.ScalePosition(-374),-500,1433), "time", 0.5f, "easetype", iTween.EaseType.easeOutSine));  
			}
		}
		if(SinglePlayer.activeSelf){
			iTween.MoveTo(BButton, iTween.Hash("position", new Vector3(OnlyPosition.ScalePosition(-374),500,1440), "time", 0.5f, "easetype", iTween.EaseType.easeOutSine));  
			iTween.MoveTo(GameModes, iTween.Hash("position", new Vector3(OnlyPosition.ScalePosition(-374),-550,1440),  "time", 0.5f, "easetype", iTween.EaseType.easeOutSine));  
		}
		if(OptionsGO.activeSelf){
			iTween.MoveTo(OptionsGO, iTween.Hash("position", new Vector3(OnlyPosition.ScalePosition(-340),-750,1440),  "islocal", true,"time", 0.5f, "easetype", iTween.EaseType.easeOutSine));  
		}

			iTween.MoveTo(Bar, iTween.Hash("position", new Vector3(0, 355 , 20),"time", 0.5f, "easetype", iTween.EaseType.easeOutSine));

			for(int i = 0; i < BG.Length;i++){
				iTween.FadeTo(BG[i],iTween.Hash("alpha",0f,"time",0.20f));
			}

			
			// Hide scales from the current scale rather than a fixed one: up by 1.15, then down to
			// zero after 0.15 s.
			Vector3 lessScale = Logo.transform.localScale;
			iTween.ScaleTo(Logo, iTween.Hash ("scale", lessScale*1.15f, "time", 0.15f));
			iTween.ScaleTo(Logo, iTween.Hash ("scale", lessScale*0f, "time", 0.6f, "delay", 0.15f));
			
			lessScale = Player.transform.localScale;
			iTween.ScaleTo(Player, iTween.Hash ("scale", lessScale*2.5f, "time", 1.0f));
			iTween.MoveTo(Player, iTween.Hash("position", new Vector3(900, 0, 2204), "time", 0.5f, "easetype", iTween.EaseType.easeOutSine));
			PlayerAudioMove.volume = Options.soundVolume;
			PlayerAudioMove.Play();
			iTween.MoveTo(Ball, iTween.Hash("position", new Vector3(900 , -40, 2204), "time", 1f, "easetype", iTween.EaseType.easeOutSine));
			
			iTween.RotateAdd(Ball, iTween.Hash ("amount", new Vector3(0,0, -90), "time", 1, "easetype", iTween.EaseType.easeOutSine));
			
			
			
			// One second matches the longest hide tweens, the player scale and the ball move.
			Invoke("HidingFinished", 1f);
	}

		
		void OptionsAction(){
			// OptionsBack removes this handler itself, so each forward step adds one back step.
			// The back button is locked, and control unlocks it after 1 s.
			Global.back += OptionsBack;
		    	Global.BackButtonLock = true;
		    	control.Invoke("UnlockBackButton",1f);
		    	
			logo.PlayAnimation();
			// When this 0.4 s turn completes, iTween calls OptionsAction2 on this object to finish
			// the flip.
			iTween.RotateAdd(MainMenu, iTween.Hash ("amount", new Vector3(0,90,0), "time", 0.4f, "easetype", iTween.EaseType.easeInExpo,"oncompletetarget",gameObject,"oncomplete","OptionsAction2"));
		}

		void OptionsAction2(){
			// Swaps the panels after the first turn, then turns Options a further 90°.
			MainMenu.SetActive(false);
			OptionsGO.SetActive(true);
			iTween.RotateAdd(OptionsGO, iTween.Hash ("amount", new Vector3(0,90,0), "time", 0.4f, "easetype", iTween.EaseType.easeOutExpo));			
		}

		void SingleAction(){
			Global.back += SingleActionBack;
		    	Global.BackButtonLock = true;
		    	control.Invoke("UnlockBackButton",1f);
		    	
			logo.PlayAnimation();
			iTween.RotateAdd(MainMenu, iTween.Hash ("amount", new Vector3(0,90,0), "time", 0.4f, "easetype", iTween.EaseType.easeInQuint,"oncompletetarget",gameObject,"oncomplete","SingleAction2"));
		}
		
		void SingleAction2(){	
			SinglePlayer.SetActive(true);		
			iTween.RotateAdd(SinglePlayer, iTween.Hash ("amount", new Vector3(0,90,0), "time", 0.4f, "easetype", iTween.EaseType.easeOutQuint));
			MainMenu.SetActive(false);
		}
	
		void OptionsBack(){
			Global.back -= OptionsBack;
			// An iTween component on a panel means a tween is still running there. The return turn
			// is delayed 1 s if MainMenu is still turning and 0.5 s if Options is; otherwise it
			// starts at once.
			if(MainMenu.GetComponent<iTween>() != null){
				iTween.RotateAdd(OptionsGO, iTween.Hash ("amount", new Vector3(0,-90,0), "time", 0.5f, "delay", 1f, "easetype", iTween.EaseType.easeInExpo,"oncompletetarget",gameObject,"oncomplete","OptionsBack2"));
			}
			else if(OptionsGO.GetComponent<iTween>() != null){
				iTween.RotateAdd(OptionsGO, iTween.Hash ("amount", new Vector3(0,-90,0), "time", 0.5f, "delay", 0.5f, "easetype", iTween.EaseType.easeInExpo,"oncompletetarget",gameObject,"oncomplete","OptionsBack2"));
			}
			else{
				iTween.RotateAdd(OptionsGO, iTween.Hash ("amount", new Vector3(0,-90,0), "time", 0.5f, "easetype", iTween.EaseType.easeInExpo,"oncompletetarget",gameObject,"oncomplete","OptionsBack2"));
			}
		}

		void OptionsBack2(){
		   	// Reactivates MainMenu and turns it -90° to complete the reverse flip.
		   	MainMenu.SetActive(true);

			iTween.RotateAdd(MainMenu, iTween.Hash ("amount", new Vector3(0,-90,0), "time", 0.5f, "easetype", iTween.EaseType.easeOutExpo));
			OptionsGO.SetActive(false);
		}


		void SingleActionBack(){
			Global.back -= SingleActionBack;
			// Follows the same delay rule as OptionsBack, but waits 1.1 s while MainMenu is still
			// turning.
			if(MainMenu.GetComponent<iTween>() != null){
				iTween.RotateAdd(SinglePlayer, iTween.Hash ("amount", new Vector3(0,-90,0), "time", 0.5f, "delay", 1.1f,"easetype", iTween.EaseType.easeInExpo,"oncompletetarget",gameObject,"oncomplete","SingleActionBack2"));
			}
			else if(SinglePlayer.GetComponent<iTween>() != null){
				iTween.RotateAdd(SinglePlayer, iTween.Hash ("amount", new Vector3(0,-90,0), "time", 0.5f, "delay", 0.5f,"easetype", iTween.EaseType.easeInExpo,"oncompletetarget",gameObject,"oncomplete","SingleActionBack2"));
			}
			else{
				iTween.RotateAdd(SinglePlayer, iTween.Hash ("amount", new Vector3(0,-90,0), "time", 0.5f,"easetype", iTween.EaseType.easeInExpo,"oncompletetarget",gameObject,"oncomplete","SingleActionBack2"));
			}
		}

		void SingleActionBack2(){
		    	SinglePlayer.SetActive(false);
		   	MainMenu.SetActive(true);

			iTween.RotateAdd(MainMenu, iTween.Hash ("amount", new Vector3(0,-90,0), "time", 0.5f, "easetype", iTween.EaseType.easeOutExpo));
		}
		
		void ProfileAction(){
			logo.PlayAnimation();
			// Profile, Shop and Achievement record their button in buttondown before control takes
			// over, and Hide then uses that value.
			buttondown = 1;
			control.NationAction();		
			
		}

		void MultiAction(){
			control.MultiAction();			
			
		}



		void AchievementAction(){
			logo.PlayAnimation();
			buttondown = 4;
			control.AchievementAction();		
			
		}
		
		void LeaderboardAction(){
			control.windowManager.ShowLeaderboard();
			
		}
		
		void BackFromSingleAction(){
			
		}
		                                                                                                                                                     
		void ChampAction(){
			control.ChampAction();    
		}

		void TrophyAction(){
			control.TrophyAction();    
		}
		
		void TrainingAction(){
			control.TrainingAction();    
		}
		                                                                                                                                                 
		void ChallengeAction(){
			control.ChallengeAction();    
		}

		void ShopAction(){
			logo.PlayAnimation();
			buttondown = 2;
			control.ShopPicker();    
		}

		void GPlusLogin (){
			// Authentication is requested only when no player is signed in yet.
			if (!GameServices.IsPlayerAuthenticated ()) {
					GameServices.AuthenticatePlayer ();
			}
		}

		public void BallModeAction(){
			control.BallModeAction();    
		}
		
		public void TimeModeAction(){
			control.TimeModeAction();    
		}

		/// <summary>
		/// The empty override means a cancel on this pane does nothing.
		/// </summary>
		public override  void CancelAction ()
		{
		}

	}
