/*
 * Runs the main menu scene. It decides which menu pane is on screen, remembers the chosen game
 * mode, nation, stadium and challenge, and starts a match by loading the "Loader" scene. A pane
 * change takes two steps: SwitchToPane stores the target in pendingPane and hides the current
 * pane, then CurrentMenuHidingFinished shows the pane stored in pendingPane and passes it names of
 * methods on this class to call back. When the menu loads, MenuLoaded reads what Global kept from
 * the last match and opens the fitting result popup or pane. In multiplayer, MultiplayerController
 * events and messages trade nation, mode and stadium choices until a match can start.
 */
using System;
using System.Collections;
using System.Linq;
using UnityEngine;
	
	/// <summary>
	/// Unity calls Awake, Start, Update and OnDestroy on this component. Popups and panes get this
	/// instance and a method name, which is how string names such as "ShowMain" or
	/// "DivisionPickAction" come back into this class.
	/// </summary>
	public class MMControl : MonoBehaviour {

		/// <summary>
		/// Indexed by the newspaper methods at 0, 1, 7, 8, 9 and 10, so the array needs at least
		/// eleven entries.
		/// </summary>
		public Texture[] NewsPaperImages;
		public Panes panes;
		public PopupHelper Popuphelper;
		public Play BgMusic;
		
		/// <summary>
		/// Game() uses the current mode to decide how the next match is built and loaded.
		/// </summary>
		private enum GameMode {
			None,
			Training,
			Multi,
			Championship,
			Challenge,
			BallMode,
			TimeMode,
			Tutorial,
		}
		
		/// <summary>
		/// None marks that no pane is pending. CurrentMenuHidingFinished has no case for None or
		/// Transition, so hiding a pane while one of these is pending leaves no pane on screen.
		/// </summary>
		private enum Pane {
			Main,
			NationPickTraining,
			NationPickMP,
			NationPickChamp,
			NationPickChallenge,
			StadiumPickTraining,
			StadiumPickMP,
			ChampGroup,
			ChampLadder,
			ChampLoad,
			ChampEliminated,
			ChampWon,
			Transition,
			None, 
			MPWaiting,
			MPArena,
			MPModePick,
			Challenge,
			ChampPane,
			BallMode,
			TimeMode,
			Shop,
			Nation,
			Achievement,
			DivisionPick,
			GalleryPane,
		}

		/// <summary>
		/// Set by the action methods before a pane switch. Showing Main resets it to None.
		/// </summary>
		private GameMode mode = GameMode.None;
		private MMPane currentPane;
		/// <summary>
		/// Read by CurrentMenuHidingFinished once the current pane has hidden. BackButtonAction and
		/// CancelAction also test it against Main.
		/// </summary>
		private Pane pendingPane = Pane.None;
		
		public int selectedStadium;
		/// <summary>
		/// A value of -1 means no nation has been chosen yet. Game() overwrites it with the saved
		/// player nation in every mode except Multi and Training.
		/// </summary>
		public int selectedNation = -1;
		public int selectedChallenge;

		/// <summary>
		/// mpPendingPlayerNation holds a nation sent to the opponent that has not been answered
		/// yet. While it is not -1, MPPickNation sends nothing more.
		/// </summary>
		public int mpOpponentSelectedNation = -1;
		public int mpPendingPlayerNation = -1;
			
		public WindowManager windowManager;
		private string prevaction;
	   /// <summary>
	   /// Holds the energy from the last Bought call until the popup calls BackToPane, which adds
	   /// it to Global.Energy.
	   /// </summary>
	   private static int EnergyBought=0;
		private bool isArenaInstalled;
		
		public GameObject challengePopup;
		public TextMesh challengeNameMesh;
		public GameObject alreadyPickedOverlay;
		public GameObject connectionUnavailableOverlay;
		public GameObject opponentPausedOverlay;	
		
		/// <summary>
		/// A value of 0 builds a normal multiplayer match; any other value builds a multiplayer
		/// challenge match. It is sent and received as "mode:stadium".
		/// </summary>
		public int mpMode = 0;
		
		private bool mpShouldNotifyAboutMissed;
		/// <summary>
		/// Clearing Global.MenuLoaded before adding the handler drops any handler registered
		/// earlier, so only this menu reacts when the menu finishes loading. The time scale goes
		/// back to 1 and fixedDeltaTime to 0.01 s, which is 100 physics steps per second.
		/// </summary>
		private void Awake()
		{		
			Global.back = null;
			Global.back2 = null;
			BgMusic.Init();
			Global.MenuLoaded = null;
			Global.MenuLoaded += MenuLoaded;
			RegisterForMultiEvents();
			Global.Init();
			ShopController.Init ();
			Application.targetFrameRate = 30;
			Time.timeScale = 1f;
			Time.fixedDeltaTime = 0.01f;
			BgMusic.PlaySound();
			AdColonyInstantVideo.instance.CheckVideo();
			AdColonyInstantVideo.instance.buttonJump = true;
		}
		
		/// <summary>
		/// Only the first matching branch runs, in this order: first tutorial newspaper, return
		/// from a tutorial match, return from ball or time mode, accepted multiplayer invite,
		/// championship, then plain main menu. Result popups schedule PlayMusic after 2 s and set
		/// Music to true, so the check at the end does not start the music at once.
		/// </summary>
		private void MenuLoaded()
		{
			if (GameServices.IsPlayerAuthenticated()) {
				StartCoroutine(GPS_Achiev.ReportQueued());
			}
			
			// The "NewsPaper1" flag is saved right after the first newspaper is shown, so that
			// newspaper appears only once during the tutorial.
			if (PlayerPrefs.GetInt("NewsPaper1", 0) == 0 && Global.Tutorial)
			{
				Newspaper1();
				PlayerPrefs.SetInt("NewsPaper1", 1);
			}
			else if (Global.Tutorial && Global.matchInfo != null)
			{
				AdManager.adcounter++;
			    AppRater.BackFromGame = true;
				Popuphelper.WinMatch(Global.matchInfo.player, Global.matchInfo.opponent, Global.matchInfo.playerGoals, Global.matchInfo.opponentGoals, this, "Newspaper3");						
				BgMusic.Invoke("PlayMusic", 2f);
				BgMusic.Music = true;
			}
			else if ( Global.PageLoaded != -1 )
			{
				// Page numbers up to 4 go back to ball mode and higher numbers go to time mode.
				// For example, PageLoaded 3 reopens the ball mode pane.
				if ( Global.PageLoaded <= 4 )
				{
					// The ball branch shows the won popup when Challenge is not -1 and Cups is not
					// 0. The time branch below tests Challenge against 0 instead.
					if ( Global.Challenge != -1 && Global.Cups != 0 )
					{
						Popuphelper.WinChallenge(this,"BallModeAction");
						BgMusic.Invoke("PlayMusic", 2f);
						BgMusic.Music = true;
					}
					else
					{
						panes.main.BallModeAction();
					}
				}	
				else
				{
					if ( Global.Challenge != 0 && Global.Cups != 0 )
					{
						Popuphelper.WinChallenge(this,"TimeModeAction");
						BgMusic.Invoke("PlayMusic", 2f);
						BgMusic.Music = true;
					}
					else
					{
						panes.main.TimeModeAction();
					}
				}
			} else if (Global.hasAcceptedMultiplayer) {
				Global.hasAcceptedMultiplayer = false;
				SwitchToPane(Pane.NationPickMP);
			}
			else if (Global.championship != null)
			{ 
				// The result popup then calls SwitchToChampGroup or SwitchToChampLadder, depending
				// on whether the championship is still in its group stage.
				if (Global.championship.hasJustFinished)
				{ 
					AppRater.BackFromGame = true;
				    if (Global.championship.Won)
					{
				    	if (Global.championship.ShouldShowGroupPane()) 
						{
							Popuphelper.WinMatch(Global.championship.playerNation, 
            		                  	      Global.championship.currentOpponent, 
                 			                  Global.championship.currentPlayerScore,
                      			              Global.championship.currentOpponentScore, this, "SwitchToChampGroup");
								
							BgMusic.Invoke("PlayMusic", 2f);
							BgMusic.Music = true;
						}
						else 
						{
							Popuphelper.WinMatch(Global.championship.playerNation, 
            		                  	      Global.championship.currentOpponent, 
                 			                  Global.championship.currentPlayerScore,
                      			              Global.championship.currentOpponentScore, this, "SwitchToChampLadder");
							BgMusic.Invoke("PlayMusic", 2f);
							BgMusic.Music = true;
						}					
					}
				    else 
					{
						if (Global.championship.ShouldShowGroupPane()) 
						{
							Popuphelper.LoseMatch(Global.championship.playerNation, 
                	                  	       Global.championship.currentOpponent, 
                 		                       Global.championship.currentPlayerScore,
                     	                      Global.championship.currentOpponentScore, this, "SwitchToChampGroup");
							BgMusic.Invoke("PlayMusic", 2f);
							BgMusic.Music = true;	                    
						}
						else 
						{
							Popuphelper.LoseMatch(Global.championship.playerNation, 
                	                  	       Global.championship.currentOpponent, 
                 		                       Global.championship.currentPlayerScore,
                     	                      Global.championship.currentOpponentScore, this, "SwitchToChampLadder");
							BgMusic.Invoke("PlayMusic", 2f);
							BgMusic.Music = true;	
						}
						
						
					}
				    // Setting the mode to Championship here makes the next Game() call build the
				    // next championship match.
				    mode = GameMode.Championship;
				}
				else 
					SwitchToPane(Pane.Main);
				// Clearing the flag stops a later menu load from showing the same result again.
				Global.championship.hasJustFinished = false;
			}	
			else 
				SwitchToPane(Pane.Main);
	
		  AchievementsController.LoadAchievements();
		  // Starts the music only if no branch above has already scheduled it.
		  if (!BgMusic.Music) {
				BgMusic.PlayMusic();
			}
		}
		//LEVEL UP MENU
		
		public void LevelUpTimeMode()
		{
			AdColonyInstantVideo.instance.Hide(true);
		
			Popuphelper.LevelUp(100, this, "TimeModeAction");
		}
		
		/// <summary>
		/// Both level-up variants hide the ad video button first, then send the player back to
		/// their own mode pane.
		/// </summary>
		public void LevelUpBallMode()
		{
			AdColonyInstantVideo.instance.Hide(true);
			Popuphelper.LevelUp(100, this, "BallModeAction");
		}
		
		/// <summary>
		/// Sends the player back to the group pane or the ladder pane, whichever the championship's
		/// current phase calls for.
		/// </summary>
		public void LevelUp()
		{
			AdColonyInstantVideo.instance.Hide(true);
	 		if (Global.championship.ShouldShowGroupPane()) 
				Popuphelper.LevelUp(100, this, "SwitchToChampGroup");
			else 
				Popuphelper.LevelUp(100, this, "SwitchToChampLadder");
		}
		//WON CHAMPIONSHIP
		
		public void WonChamp()
		{	
			// Unlocks the next division. For example, winning division 4 saves
			// "DivisionUnlocked_5" = 1.
			PlayerPrefs.SetInt("DivisionUnlocked_"+(Global.championship.division+1).ToString(), 1);
			// One cup a division: unlockedTrophy is the highest division won.
			if (Global.championship.division > Global.unlockedTrophy) {
				Global.unlockedTrophy = Global.championship.division;
				PlayerPrefs.SetInt("UnlockedTrophy", Global.unlockedTrophy);
			}
			// The level cycles through 1 to 3 inside each group of three divisions. Division 4
			// gives level 2, and division/3 below gives 1. Division 12 is forced to level 0 and
			// unlocks the final achievement.
			int level = Global.championship.division % 3 + 1;
		
			if (Global.championship.division == 12) //Last stage don't unlock
			{
				level = 0;
				AchievementsController.UnlockAchievement(TypeOfAchievement.Penalty, "Football Legend");
			}

			// Divisions 0 to 3 continue to a newspaper, which in turn leads to the division
			// picker. Every other division goes straight to the division picker.
			if (Global.championship.division == 0)
				Popuphelper.DivisionWon(Global.championship.division/3, level, this, "Newspaper5");
			else if (Global.championship.division == 1)
				Popuphelper.DivisionWon(Global.championship.division/3, level, this, "Newspaper7");
			else if (Global.championship.division == 2)
				Popuphelper.DivisionWon(Global.championship.division/3, level, this, "Newspaper9");
			else if (Global.championship.division == 3)
				Popuphelper.DivisionWon(Global.championship.division/3, level, this, "Newspaper11");
			else
				Popuphelper.DivisionWon(Global.championship.division/3, level, this, "DivisionPickAction");
			
			BgMusic.Invoke("PlayMusic", 2f);
			BgMusic.Music = true;
			
		}
	
		public void LoseChamp()
		{
			Popuphelper.LoseChamp(this, "DivisionPickAction");
			BgMusic.Invoke("PlayMusic", 2f);
			BgMusic.Music = true;	
		}
		
		
		private void OnDestroy()
		{
			UnregisterFromAllEvents();
		}
		
		/// <summary>
		/// Frees assets that are no longer referenced. It then restores store purchases one second
		/// later, through restore.
		/// </summary>
		private void Start()
		{
			//For Memory Optimize
			Resources.UnloadUnusedAssets();
			
			Invoke("restore",1f);
		}
		
		private void restore()
		{
			Unibiller.restoreTransactions();
		}
			
		/// <summary>
		/// The target is stored before Hide is called, because CurrentMenuHidingFinished reads
		/// pendingPane. With no current pane, the new pane is shown at once.
		/// </summary>
		private void  SwitchToPane(Pane pane)
		{
			pendingPane = pane;
			if (currentPane) {				
				currentPane.Hide();
			}
			else {
				CurrentMenuHidingFinished();
			}
		}
			
		/// <summary>
		/// Each case sets currentPane before calling Show, so later Hide, CancelAction and shop
		/// checks act on the new pane. The strings passed to Show are names of methods on this
		/// class for the pane to call later.
		/// </summary>
		public void CurrentMenuHidingFinished()
		{
			
			switch (pendingPane) {
				case Pane.ChampPane:
				currentPane = panes.champPane;
			panes.champPane.Show("StartChamp", "ShowMain", "ShowMain");
			break;
				case Pane.BallMode:
				currentPane = panes.stageballpane;
			
			panes.stageballpane.Show("Game", "ShowMain", "ShowMain");
			break;
				case Pane.TimeMode:
				currentPane = panes.stagetimepane;
			
			panes.stagetimepane.Show("Game", "ShowMain", "ShowMain");
			break;
				case Pane.Main:
				currentPane = panes.main;
			// Returning to the main pane clears the game mode, so no earlier mode carries over
			// into the next action.
			mode = GameMode.None;
			panes.main.Show();
			break;
				case Pane.NationPickTraining:
				currentPane = panes.nationPick;
			panes.nationPick.Show("ShowStadiums", "ShowMain", "ShowMain", false);
			
			break;
				case Pane.NationPickMP:
				mode = GameMode.Multi;
			
			currentPane = panes.nationPick;
			
			// A new multiplayer nation pick starts with no own, pending or opponent nation, so
			// picks from an earlier session cannot trigger the clash checks in MPMessageReceived.
			selectedNation = -1;
			mpPendingPlayerNation = -1;
			mpOpponentSelectedNation = -1;

			// The screen is kept awake while waiting for a multiplayer opponent.
			Screen.sleepTimeout = SleepTimeout.NeverSleep;
	
			panes.nationPick.Show("Game", "ShowMainFromMP", "ShowMainFromMP", true);
			break;
				case Pane.NationPickChamp:
				currentPane = panes.nationPick;
			panes.nationPick.Show("StartChamp", "ShowMain", "ShowMain",false);
			break;
				case Pane.StadiumPickTraining:
				currentPane = panes.stadiumPick;
			panes.stadiumPick.Show("Game", "TrainingAction", "TrainingAction", false);
			break;
				case Pane.StadiumPickMP:
				mode = GameMode.Multi;
				currentPane = panes.stadiumPick;
			panes.stadiumPick.Show("MPOpenFriendlist", "ShowMPGameModePicker", "ShowMPGameModePicker", true);
			break;
				case Pane.ChampGroup:
				currentPane = panes.champGroup;
			panes.champGroup.Show("Game", "ShowMain", "ShowMain");
			break;
				case Pane.ChampLadder:
				currentPane = panes.champLadder;
			panes.champLadder.Show("Game", "ShowMain", "ShowMain");
			break;
				case Pane.ChampLoad:
				currentPane = panes.champLoad;
			panes.champLoad.Show(null, "ShowMain", "ShowMain");
			break;
				case Pane.ChampWon:
				currentPane = panes.champWon;
			panes.champWon.Show(null, "ShowMain", "ShowMain");
			// Both championship end panes clear the saved championship, so ChampAction will not
			// offer to resume it.
			ChampionshipInfo.Clear();
			break;
				case Pane.ChampEliminated:
				currentPane = panes.champEliminated;
			panes.champEliminated.Show(null, "ShowMain", "ShowMain");

			ChampionshipInfo.Clear();
			break;			
				case Pane.MPWaiting:
				currentPane = panes.mpWaiting;
			Screen.sleepTimeout = SleepTimeout.NeverSleep;
			panes.mpWaiting.Show();
			break;
				case Pane.MPArena:
				currentPane = panes.mpArena;
			panes.mpArena.Show(null, "ShowMain", "ShowMain");
			break;
				case Pane.Challenge:
				currentPane = panes.challengePane;
			panes.challengePane.Show("Game", "ShowMain","ShowMain");
			break;
				case Pane.NationPickChallenge:
				currentPane = panes.nationPick;
			panes.nationPick.Show("Game", "ChallengeAction", "ShowMain",false);
			break;
				case Pane.MPModePick:
				mode = GameMode.Multi;
				currentPane = panes.mpModePick;
			panes.mpModePick.Show(null, "ShowMainFromMP", "ShowMainFromMP");		
			break;
				case Pane.Shop:
				currentPane = panes.shoppane;
			panes.shoppane.Show(null, "ShowMain", "ShowMain");		
			break;
				case Pane.Nation:
				currentPane = panes.nationpane;
			panes.nationpane.Show(null, "ShowMain", "ShowMain");		
						
			break;
				case Pane.Achievement:
				currentPane = panes.achievementpane;
			panes.achievementpane.Show(null, "ShowMain", "ShowMain");		
			break;
				case Pane.DivisionPick:
				currentPane = panes.DivisionPane;
			panes.DivisionPane.Show("Game", "ShowMain", "ShowMain");	
			break;	
				case Pane.GalleryPane:
				currentPane = panes.gallerypane;
			panes.gallerypane.Show("Game", "ShowMain", "ShowMain");	
			break;		
			}
		}
		
		private void BackAction()
		{

		}
		
		public void MultiAction()
		{
			SwitchToPane(Pane.MPModePick);
		}
		
		private void  ShowMain()
		{
			SwitchToPane(Pane.Main);
		}
		
		public void  ShowGalleryAction()
		{
			SwitchToPane(Pane.GalleryPane);
		}
		
		private void  ShowStadiums()
		{
			SwitchToPane(Pane.StadiumPickTraining);
		}
		
		private void  ShowMPStadiums()
		{
			SwitchToPane(Pane.StadiumPickMP);
		}
		
		private void ShowMPGameModePicker()
		{
			SwitchToPane(Pane.MPModePick);
		}
		
		public void  ShopPicker()
		{
			// Clearing both back handlers makes the Escape key use the shop pane's own cancel
			// path. The tab is set before switching, and if the shop is already open the tab
			// change is triggered directly.
			Global.back = null;
			Global.back2 = null;
		panes.shoppane.shopenum = ShopPane.ShopEnum.Money;
			if (currentPane != panes.shoppane)				
				SwitchToPane(Pane.Shop);
			else
				panes.shoppane.MoneyShopTrigger();
		}
		
		public void  ShopPickerEnergy()
		{
			Global.back = null;
			Global.back2 = null;
		// The energy shop does not open during the tutorial. ShopPickerEnergy2 skips this check
		// and keeps the back handlers.
		if (!Global.Tutorial)
		{
		
			panes.shoppane.shopenum = ShopPane.ShopEnum.Energy;
			if (currentPane != panes.shoppane)				
				SwitchToPane(Pane.Shop);
			else
				panes.shoppane.EnergyShopTrigger();
		}
		}
		
		public void  ShopPickerEnergy2()
		{
		panes.shoppane.shopenum = ShopPane.ShopEnum.Energy;
			if (currentPane != panes.shoppane)				
				SwitchToPane(Pane.Shop);
			else
				panes.shoppane.EnergyShopTrigger();
		}
		
		public void  TrainingAction()
		{
			mode = GameMode.Training;
			SwitchToPane(Pane.NationPickTraining);			
		}
		
		public void ChallengeAction()
		{
			mode = GameMode.Challenge;
		SwitchToPane(Pane.Challenge);	
		}
		
		public void BallModeAction()
		{
			mode = GameMode.BallMode;
		SwitchToPane(Pane.BallMode);	
		}
		
		public void TimeModeAction()
		{
			mode = GameMode.TimeMode;
		SwitchToPane(Pane.TimeMode);	
		}
		
		public void ChallengeNationPick()
		{
			mode = GameMode.Challenge;
		SwitchToPane(Pane.NationPickChallenge);	
		}
		
		public void NationAction()
		{
			SwitchToPane(Pane.Nation);
		}
		
		public void  AchievementAction()
		{
			SwitchToPane(Pane.Achievement);
			
		}
		
		
		public void  TrophyAction()
		{
			mode = GameMode.Championship;
			SwitchToPane(Pane.ChampPane);		
		}
		
		public void ChampAction()
		{
			mode = GameMode.Championship;			
		// A saved championship is loaded and resumed through the load pane. Otherwise the player
		// picks a division first.
		if (ChampionshipInfo.CanLoad()) {
				Global.LoadChampionship();
				SwitchToPane(Pane.ChampLoad);
			}
			else
			{
				SwitchToPane(Pane.DivisionPick);

			}
		}
		
		
		
		public void DivisionPickAction()
		{
			SwitchToPane(Pane.DivisionPick);	
		}
		
		public void ChampLadderAction()
		{
		panes.champLadder.InstaShow = false;
			SwitchToPane(Pane.ChampLadder);			
		}
		
		public void ExitFromGroupPane()
		{
			// With no championship this does nothing. In the group stage it starts the next match
			// right away; in the knockout phase it opens the ladder.
			ChampionshipInfo c = Global.championship;
			if (c != null) 
			{
				if (c.phase == ChampionshipInfo.ChampionshipPhase.GroupStage) 
				{	
					Game ();
				}
				else
				{					
					SwitchToPane(Pane.ChampLadder);		
				}
			}
		}
		
		/// <summary>
		/// Divisions 0, 1 and 2 first show a newspaper whose callback is StartChamp2. Setting
		/// pendingPane to None before Hide keeps any pane from opening behind it. For example,
		/// Division 1 leads to Newspaper6 and then StartChamp2. Other divisions start at once.
		/// </summary>
		public void StartChamp()
		{
		if (Global.Division == 0) {	
				pendingPane = Pane.None;
				currentPane.Hide();
				Newspaper4();
			}
		else if (Global.Division == 1) {	
				pendingPane = Pane.None;
				currentPane.Hide();
				Newspaper6();
			}
		else if (Global.Division == 2) {	
				pendingPane = Pane.None;
				currentPane.Hide();
				Newspaper8();
			}
		else
		{	
		StartChamp2();
		}
		}

		/// <summary>
		/// Creates a new championship for the saved player nation, defaulting to 0, and opens its
		/// group pane.
		/// </summary>
		public void StartChamp2()
		{
			int nat = PlayerPrefs.GetInt("PlayerNation",0);	
		int face = PlayerPrefs.GetInt("PlayerFace",0);	
			Global.NewChampionship(nat);
			SwitchToPane(Pane.ChampGroup);
		}
		
		public void EraseChampAndShowMain()
		{		
			ChampionshipInfo.Clear();
			SwitchToPane(Pane.Main);	
		}
		
		public void LoadChampionship()
		{
			if (Global.championship.phase == ChampionshipInfo.ChampionshipPhase.GroupStage)
				SwitchToPane(Pane.ChampGroup);
			else
				SwitchToPane(Pane.ChampLadder);
		}
		
		/// <summary>
		/// Clears any saved championship before showing the group pane.
		/// </summary>
		public void StartNewChampionship()
		{
			ChampionshipInfo.Clear();	
			SwitchToPane(Pane.ChampGroup);
		}
		
		/// <summary>
		/// PlayInSesion makes SesionInGamne count only the first match of a session.
		/// </summary>
		public void Game()
		{
			if (!Global.PlayInSesion)
			{
				Global.PlayInSesion = true;
				Global.SesionInGamne ++;
			}
			
		// The saved player nation replaces selectedNation before any single-player mode builds its
		// match; a multiplayer match keeps the nation agreed with the opponent, and a training
		// match the nation picked for it.
		if (mode != GameMode.Multi && mode != GameMode.Training)
		selectedNation = PlayerPrefs.GetInt("PlayerNation",0);
			// A mode of None matches no case, so nothing is loaded.
			switch (mode)
			{
				case GameMode.Training:
					MatchInfo.NewTrainingMatch(selectedNation, selectedStadium);
			
					FadeOutAndLoadMatch();
				break;
		
				// The championship sets up its own next match, and the scene loads without the 0.6
				// s delay used by LoadMatch.
				case GameMode.Championship:
					Global.championship.InitNextMatch();
					
					LoadMatchChamp();
				break;
		
				// Uses the Global.matchInfo that TutorialMatch built before calling Game.
				case GameMode.Tutorial:
					LoadMatchChamp();
					
					break;
				
				case GameMode.Multi:
					MPReady();
				break;
				
				case GameMode.Challenge:
					
					MatchInfo.NewChallengeMatch(selectedNation, selectedStadium, selectedChallenge);
					FadeOutAndLoadMatch();
				break;
				
				// Ball and time modes build a challenge match like Challenge does, but load
				// through StartMatch, which fires StadionReady after the scene load.
				case GameMode.BallMode:
					MatchInfo.NewChallengeMatch(selectedNation, selectedStadium, selectedChallenge);
					LoadMatch2();
				break;
				
				case GameMode.TimeMode:
					MatchInfo.NewChallengeMatch(selectedNation, selectedStadium, selectedChallenge);
					LoadMatch2();
				break;
			}
		}
		
		public void FadeOutAndLoadMatch()
		{
			// LoadMatch runs 0.6 s later and starts the match from Global.matchInfo, which the
			// caller must have filled.
			Invoke("LoadMatch", 0.6f);
		}
		
		public void LoadMatch2()
		{
			StartCoroutine("StartMatch");
		}
		
		public void LoadMatchChamp()
		{
			StartCoroutine("StartMatchChamp");
		}
		
		/// <summary>
		/// Loads the "Loader" scene in the background at low priority, checking once per frame
		/// until it is done. It then invokes StadionReady if something is subscribed.
		/// </summary>
		public IEnumerator StartMatch()
		{
			Application.backgroundLoadingPriority = ThreadPriority.Low;
			AsyncOperation asyncOp = Application.LoadLevelAsync("Loader");
			while (!asyncOp.isDone)    	
			{    
			yield return null;    	
			} 
			if (Global.StadionReady != null)
				Global.StadionReady.Invoke();
		}
		
		/// <summary>
		/// The same load as StartMatch, without raising StadionReady.
		/// </summary>
		public IEnumerator StartMatchChamp()
		{
			Application.backgroundLoadingPriority = ThreadPriority.Low;
			AsyncOperation asyncOp = Application.LoadLevelAsync("Loader");
			while (!asyncOp.isDone)    	
			{    
			yield return null;    	
			}     
		}
		
		private void LoadMatch()
		{
			Global.matchInfo.StartMatch();
		}
		
		public void UnlockBackButton()
		{
			Global.BackButtonLock = false;
			ButtonM.unlocked = true;
		}
		
		/// <summary>
		/// The Escape key, which is also the Android back button, only counts while both locks are
		/// open. BackButtonAction closes them for one second.
		/// </summary>
		private void  Update()
		{
		if (Input.GetKeyDown(KeyCode.Escape) && ButtonM.unlocked && !Global.BackButtonLock) {
				BackButtonAction();
			}		
				}
		
		/// <summary>
		/// Only the first case that matches is handled, in this order: rating popup, registered
		/// back popup, tutorial exit popup, tutorial prompt, exit popup, back2 handler, result
		/// popups, main pane exit prompt, then the pane's cancel.
		/// </summary>
		public void BackButtonAction()
		{
			if (!Global.BackButtonLock)
			{
				ButtonM.unlocked = false;
				Global.BackButtonLock = true;
				Invoke("UnlockBackButton",1f);
				if (GameObject.Find("Rater(Clone)") != null) {
					GameObject.DestroyObject(GameObject.Find("Rater(Clone)"));
				}
				else if (Global.BackPopup != null) {
					GameObject.Destroy(Global.BackPopup);
					Global.BackPopup = null;
				}
				else if (GameObject.Find("ExitTutorialPopup(Clone)") != null) {
					GameObject.DestroyObject(GameObject.Find("ExitTutorialPopup(Clone)"));
				}
				else if (Global.Tutorial) {
					Popuphelper.ExitTutorialPopup(this,string.Empty, this, "QuitGame");
				}
				else if (GameObject.Find("ExitPopup(Clone)") != null) {
					SwitchToPane(Pane.Main);
					GameObject.DestroyObject(GameObject.Find("ExitPopup(Clone)"));
				}
				else if (Global.back2 != null)
				{
					Global.back2.Invoke();
				}
				else
				{
		
				// While a won or lose popup is present, the back button does nothing.
				if (GameObject.Find("WonPopup(Clone)") != null || GameObject.Find("LosePopup(Clone)") != null)
				
				{ }
				else if (pendingPane == Pane.Main && Global.back == null) {

					pendingPane = Pane.None;
					currentPane.Hide();
					Popuphelper.ExitPopup(this,"BackFromPopup", this, "QuitGame");
					
				}
				 else {
					CancelAction();
					}}
			}
		}
		
		
		public void CancelAction()
		{
		// Global.back is used only while the main pane is the target. Otherwise the current pane
		// handles cancel itself, and with no pane nothing happens.
		if (Global.back != null && pendingPane == Pane.Main)
				Global.back.Invoke();
			else if (currentPane != null)
				currentPane.CancelAction();
				
		}
		
		private void DebugAdvanceChamp()
		{
			if (Global.championship != null)
			{
				// Moves the championship on with AdvancePhase(5, 3) and reloads the "Menu" scene,
				// so MenuLoaded runs again.
				Global.championship.AdvancePhase(5, 3);
				Application.LoadLevel("Menu");
			}
		}

		public void BackFromPopup()
		{
			SwitchToPane(Pane.Main);
		}
		
		public void BackFromPopupT()
		{
			AppRater.TryRateT();
		}
		
		private void HideConnectionUnavailable()
		{
			connectionUnavailableOverlay.SetActive(false);
		}
		
		private void AcceptTutorialPrompt()
		{
			MatchInfo.NewTutorial();
			windowManager.HideTutorialPrompt();
			FadeOutAndLoadMatch();
		}
		
		private void RejectTutorialPrompt()
		{
			windowManager.HideTutorialPrompt();
		}
		public void QuitGame()
		{
			Application.Quit();
		}
		public void UnregisterFlurry(string obj)
		{
			
		}
		
		/// <summary>
		/// Closes every multiplayer connection before leaving the multiplayer panes.
		/// </summary>
		public void ShowMainFromMP() {
			MultiplayerController.CloseAllConnections();
			SwitchToPane(Pane.Main);
		}
		
		private void MPOpenFriendlist() {
			connectionUnavailableOverlay.SetActive(true);
		}
		
		// MESSAGES
		private void MPMessageReceived(Message message) {

			// Parsing uses Int32.Parse, so message data that is not a number throws
			// FormatException.
			switch (message.id) {				
				case MessageID.ChallengeReceived:
					ChallengeReceived(message.data);
					break;
				case MessageID.ChallengeAccepted:
					ChallengeAccepted(message.data);
					break;
				case MessageID.ChallengeRejected:
					ChallengeRejected();
					break;
				case MessageID.NationPicked:
					// The inviter's menu tells the other player the mode and stadium it chose.
					if (MultiplayerController.isLeader)
						MultiplayerController.SendMsg(MessageID.GameState, mpMode + ":" + selectedStadium);
					// The data format is "nation.variant". For example, "3.0" asks for nation 3.
					string[] split = message.data.Split('.');
					var nationNumber = Int32.Parse(split[0]);

					// A clash with this player's chosen or pending nation is refused. The opponent
					// is then set to nation 1 if this player has nation 0, and to nation 0
					// otherwise, including when selectedNation is -1.
					if (selectedNation == nationNumber || mpPendingPlayerNation == nationNumber) {
						MultiplayerController.SendMsg(MessageID.NationUnavailable, nationNumber);

						// Set it manually since we don't care what the other dude picks afterwards.
						mpOpponentSelectedNation = selectedNation == 0 ? 1 : 0;
						panes.nationPick.OpponentNationPicked(mpOpponentSelectedNation);
					}
					else {
						MultiplayerController.SendMsg(MessageID.NationAvailable, nationNumber);
						MPOpponentPickedNation(nationNumber, Int32.Parse(split[1]));
					}
					break;
				case MessageID.NationUnavailable:
					ShowAlreadyPicked();
					mpPendingPlayerNation = -1;
					break;
				case MessageID.NationAvailable:
					mpPendingPlayerNation = -1;
					MPPlayerPickedNation(Int32.Parse(message.data));
					break;
				case MessageID.MatchStartRequest:
					// The first character selects the match kind: '0' means a normal multiplayer
					// match, anything else a challenge match. The rest of the string is passed to
					// MatchInfo. Unregistering afterwards stops this menu from handling later
					// messages.
					if (message.data[0] == '0')
						MatchInfo.NewMPMatch(message.data.Substring(1));
					else
						MatchInfo.NewMpChallengeMatch(message.data.Substring(1));
			
					UnregisterFromAllEvents();
					break;
				case MessageID.Paused:
					opponentPausedOverlay.SetActive(true);
					break;
				case MessageID.Unpaused:
					opponentPausedOverlay.SetActive(false);
					break;
				// Stores the opponent's bet and lets the bets controller show it.
				case MessageID.BetChallenge:
					Global.opponentBetValue = Int32.Parse(message.data);
					panes.nationPick.betsController.ShowChallenge();
					break;
				case MessageID.GameState:
					// The format is "mode:stadium". For example, "1:4" sets mpMode to 1 and
					// selectedStadium to 4.
					string[] tempSplit = message.data.Split(new char[] {':'});
				
					mpMode = Int32.Parse(tempSplit[0]);
					selectedStadium = Int32.Parse(tempSplit[1]);
					break;
				default:
					break;
			}		
		}
		
		
		
		
		public void MPReady()
		{	
			MPPlayerReady();
		}
		
		private void MPOpponentReady()
		{
			
			MPContinueWhenReady();
		}
		
		private void MPPlayerReady()
		{
			MPContinueWhenReady();
		}
		
		/// <summary>
		/// Builds the match from the agreed nations. A normal match also uses selectedStadium; a
		/// challenge match does not. Then it starts the match.
		/// </summary>
		private void MPContinueWhenReady()
		{
		MatchInfo mi;
			if (mpMode == 0)
				mi = MatchInfo.NewMPMatch(selectedNation, mpOpponentSelectedNation, selectedStadium);
			else
				mi = MatchInfo.NewMpChallengeMatch(selectedNation, mpOpponentSelectedNation);
			MPStartMatch(mi);
		}
		
		// FIRST PICK (MAY BE REJECTED)
		public void MPPickNation(int num)
		{
			// Only one pick can wait for an answer at a time. NationAvailable and
			// NationUnavailable reset mpPendingPlayerNation to -1.
			if (mpPendingPlayerNation == -1) {
				mpPendingPlayerNation = num;
				// "nation.variant": no uniform variant is kept, so it is always Home.
				MultiplayerController.SendMsg(MessageID.NationPicked, num + "." + (int)Nationality.Variant.Home);
			}
		}
		
		// SET PICK ACCEPTED BY OTHER DUDE
		private void MPPlayerPickedNation(int nationNum) {
			// Called once the opponent accepts the pick, so the nation is only stored as selected
			// at that point.
			selectedNation = nationNum;
			
			panes.nationPick.NationPickedByNum(nationNum);
		}
		
		// SHOW PICK ACCEPTED BY OTHER DUDE
		private void MPOpponentPickedNation(int nationNum, int variantNum) {
			mpOpponentSelectedNation = nationNum;
			panes.nationPick.OpponentNationPicked(nationNum);
		}
		
		// SHOW PICK REJECTED 
		private void ShowAlreadyPicked() {
		
			// Select other nation
			if (mpOpponentSelectedNation == 0)
				panes.nationPick.NationPickedByNum(1);
			else
				panes.nationPick.NationPickedByNum(0);
				
			alreadyPickedOverlay.SetActive(true);
			
			CancelInvoke("HideAlreadyPicked");
			Invoke("HideAlreadyPicked", 1f);
		}
		
		private void HideAlreadyPicked()
		{
			alreadyPickedOverlay.SetActive(false);
		}

		/// <summary>
		/// Closes the invite popup and the paused overlay. Only a menu in Multi mode goes back to
		/// Main.
		/// </summary>
		private void MPConnectionTerminated() {
			challengePopup.SetActive(false);
			opponentPausedOverlay.SetActive(false);
			MultiplayerController.ToggleWake(false);
			
			if (mode == GameMode.Multi) {
				SwitchToPane(Pane.Main);
			}
			CancelInvoke("SendChallenge");
		}
		
		// AUDIO CONNECTION
		private void MPConnectionRequested() {
			SwitchToPane(Pane.MPWaiting);
		}
		
		// AUDIO CONNECTED
		private void MPConnectionStarted() {
			mpShouldNotifyAboutMissed = true;
		}

		private void SendChallenge() {
			
		}

		
		// OPPONENT INVITED YOU TO MATCH
		private void ChallengeReceived(string challengeString) {
			// An invite is only shown when no multiplayer session is active. The state then moves
			// to Invited, so further invites are ignored.
			if (MultiplayerController.state == MultiplayerController.MPState.None) {
				MultiplayerController.SetOpponent(challengeString);
				challengeNameMesh.text = MultiplayerController.currentOpponentDisplayName;
				challengePopup.SetActive(true);
				
				MultiplayerController.ToggleWake(true);
				
				windowManager.HideTutorialPrompt();
				
				MultiplayerController.state = MultiplayerController.MPState.Invited;
			}
		}

		// ON INVITE ACCEPTED
		private void ChallengeAccepted(string challengeResponseString) {			
			// The invited side has accepted. This side is set to Playing, requests the audio
			// connection and goes to the multiplayer nation pick.
			MultiplayerController.SetOpponent(challengeResponseString);
			
			MultiplayerController.state = MultiplayerController.MPState.Playing;
			CancelInvoke("SendChallenge");
			MultiplayerController.RequestAudioConnection();
		
			panes.mpWaiting.OpponentAccepted();	
			SwitchToPane(Pane.NationPickMP);
		}
		
		// CLICKED BUTTON ACCEPT OPPONENTS INVITE
		private void MPChallengeAccept() {
			mpShouldNotifyAboutMissed = false;
			challengePopup.SetActive(false);
			windowManager.HideAllWindows();

			MultiplayerController.ToggleWake(false);

			MultiplayerController.state = MultiplayerController.MPState.Playing;
			SwitchToPane(Pane.NationPickMP);
		}
		
		// OPPONENT HAS REJECTED
		private void ChallengeRejected() {
			CancelInvoke("SendChallenge");
			panes.mpWaiting.OpponentRejected();
			MultiplayerController.CloseAllConnections();
			SwitchToPane(Pane.Main);	
		}

		// CLICKED BUTTON TO REJECT OPPONENT
		public void MPChallengeReject() {
			mpShouldNotifyAboutMissed = false;
			MultiplayerController.SendMsg(MessageID.ChallengeRejected);

			challengePopup.SetActive(false);
			MultiplayerController.ToggleWake(false);
		}

		// START MULTIPLAYER MATCH
		public void MPStartMatch(MatchInfo mi) {
			// Unregistering before the scene change keeps later multiplayer messages from reaching
			// this menu.
			UnregisterFromAllEvents();
			FadeOutAndLoadMatch();
		}

		// OTHER
		public void HidePopups() {
			// Multi-specific
			challengePopup.SetActive(false);
		}

		/// <summary>
		/// These events are accessed through the MultiplayerController type, so they are static.
		/// OnDestroy removes the same four handlers so they do not outlive this menu.
		/// </summary>
		public void RegisterForMultiEvents() {
			MultiplayerController.MessageReceivedEvent += MPMessageReceived;
			MultiplayerController.DataConnectionRequestedEvent += MPConnectionRequested;
			MultiplayerController.DataConnectionEstablishedEvent += MPConnectionStarted;
			MultiplayerController.DataConnectionTerminatedEvent += MPConnectionTerminated;
		}

		public void UnregisterFromAllEvents() {
			MultiplayerController.MessageReceivedEvent -= MPMessageReceived;
			MultiplayerController.DataConnectionRequestedEvent -= MPConnectionRequested;
			MultiplayerController.DataConnectionEstablishedEvent -= MPConnectionStarted;
			MultiplayerController.DataConnectionTerminatedEvent -= MPConnectionTerminated;
		}

		public void ConnectionCancelled() {
			if (mode == GameMode.Multi) {
				SwitchToPane(Pane.Main);
			}
		}
		
		private void SwitchToChampGroup()
		{
		SwitchToPane(Pane.ChampGroup);
		}
		
		private void SwitchToChampLadder()
		{
		SwitchToPane(Pane.ChampLadder);
		}
		
		
		
		/// <summary>
		/// The energy is added only later, by BackToPane. For example, Bought("x", 50) followed by
		/// BackToPane adds 50 to Global.Energy and resets the stored amount to 0.
		/// </summary>
		public void Bought(string item,int energy)
		{
		EnergyBought = energy;
			Popuphelper.ItemBought(item, this, "BackToPane");
		}
		
		public void  Bought(string item)
		{
	Popuphelper.ItemBought(item, this, "BackToPane");
		}
		public void  Bought(string item, MonoBehaviour control, string method)
		{
			Popuphelper.ItemBought(item, control, method);
		}
		
		public void BackToPane()
		{
	
		Global.Energy += EnergyBought;
	
		EnergyBought = 0;
		}
		
		/// <summary>
		/// The opponent is nation 0, or nation 5 if the player's saved nation is 0, so both sides
		/// never share a nation. Game runs one second later in Tutorial mode.
		/// </summary>
		private void TutorialMatch()
		{
			int Tut = PlayerPrefs.GetInt("Tutorial", 1);
			mode = GameMode.Tutorial;
			Nation nation = Global.nations[PlayerPrefs.GetInt("PlayerNation",0)];
			if (PlayerPrefs.GetInt("PlayerNation",0) != 0)
			{

			Global.matchInfo = new MatchInfo(nation, Global.nations[0]);		
			Global.Opponent = Global.nations[0];
		}
		else
		{
			Global.matchInfo = new MatchInfo(nation, Global.nations[5]);		
			Global.Opponent = Global.nations[5];		
		
			}
		Global.matchInfo.playerFace = Global.faces[PlayerPrefs.GetInt("PlayerFace",0)];
		Global.matchInfo.opponentFace = Global.faces[0];
		Global.matchInfo.gameMode = MatchInfo.GameMode.PenaltySP;
		Global.Player = nation;
			Invoke("Game", 1f);
		}
		
		/// <summary>
		/// Each newspaper fills six headline lines, shows one image from NewsPaperImages, and names
		/// the method to call after it closes.
		/// </summary>
		public void Newspaper1()
		{
			string[] namefile = new string[6];
			namefile[0] = "He is not";
			namefile[1] = "Dead!";
			namefile[2] = string.Empty;
			namefile[3] = "'The coach'";

			namefile[4] = "Starts Coaching";
			namefile[5] = "Again";
			Popuphelper.Newspaper(NewsPaperImages[0], namefile, this, "NationAction");	
		
		}
		
		/// <summary>
		/// Hides the current pane with no pane pending, then shows a newspaper that leads into the
		/// tutorial match.
		/// </summary>
		public void Newspaper2()
		{
			currentPane.Hide();
			pendingPane = Pane.None;
			string[] namefile = new string[6];
		

			namefile[0] = "brilliant";
				namefile[1] = "Player";
				namefile[2] = "Found";
				namefile[3] = "Can he do";
				namefile[4] = "the tricks";
				namefile[5] = "on field?";
			
			Popuphelper.Newspaper(NewsPaperImages[1], namefile, this, "TutorialMatch");	
		}
		
		public void Newspaper3()
		{
			string[] namefile = new string[6];
		

			namefile[0] = "Scout,";
				namefile[1] = "'Oracle',";
				namefile[2] = "Was Right";
				namefile[3] = "Brilliant";
				namefile[4] = "Player";
				namefile[5] = "is Brilliant";
			Popuphelper.Newspaper(NewsPaperImages[7], namefile, this, "DivisionPickAction");	
		}
		
		/// <summary>
		/// Shows the division 0 newspaper from StartChamp, which then starts the championship
		/// through StartChamp2.
		/// </summary>
		public void Newspaper4()
		{
			string[] namefile = new string[6];
		

			namefile[0] = "We will";
				namefile[1] = "win or lose";
				namefile[2] = "said coach";
				namefile[3] = "'Always";
				namefile[4] = "realistic'";
				namefile[5] = "said press.";
			Popuphelper.Newspaper24(NewsPaperImages[9], namefile, this, "StartChamp2");	
		}
	
		public void Newspaper5(){
			string[] namefile = new string[6];
		

				namefile[0] = "'I was sure";
				namefile[1] = "that";
				namefile[2] = "we win'";
				namefile[3] = "unsurely said";
				namefile[4] = "'the Coach'";
				namefile[5] = "to the press.";
			Popuphelper.Newspaper(NewsPaperImages[10], namefile, this, "DivisionPickAction");	
		}
		
		public void Newspaper6(){
			string[] namefile = new string[6];
		

				namefile[0] = "'We will";
				namefile[1] = "rock the";
				namefile[2] = "universe'";
				namefile[3] = "strange";
				namefile[4] = "prediction";
				namefile[5] = "from 'Oracle'";
			Popuphelper.Newspaper(NewsPaperImages[7], namefile, this, "StartChamp2");	
		}
		
		public void Newspaper7(){
			string[] namefile = new string[6];
		

			namefile[0] = "'Oracle' is ";
				namefile[1] = "not crazy.";
				namefile[2] = "Scientists";
				namefile[3] = "are sure:";
				namefile[4] = "'Oracle' sees";
				namefile[5] = "the future.";
			Popuphelper.Newspaper24(NewsPaperImages[7], namefile, this, "DivisionPickAction");	
		}
		
		public void Newspaper8(){
			string[] namefile = new string[6];
		

				namefile[0] = "He's really";
				namefile[1] = "Brilliant";
				namefile[2] = "Kid?";
				namefile[3] = "Fans start";
				namefile[4] = "to doubt";
				namefile[5] = "the future.";
			Popuphelper.Newspaper(NewsPaperImages[1], namefile, this, "StartChamp2");	
		}
		
		public void Newspaper9(){
			string[] namefile = new string[6];
		

				namefile[0] = "Bird helps ";
				namefile[1] = "in Goal";
				namefile[2] = "Brilliant Kid";
				namefile[3] = "hits the bird";
				namefile[4] = "and scores";
				namefile[5] = "the goal!!";
			Popuphelper.Newspaper24(NewsPaperImages[8], namefile, this, "DivisionPickAction");	
		}
		
		public void Newspaper10(){
			string[] namefile = new string[6];
		

				namefile[0] = "'Storm is";
				namefile[1] = "Coming'";
				namefile[2] = string.Empty;
				namefile[3] = "'Oracle'";
				namefile[4] = "strange";
				namefile[5] = "prediction...";
			Popuphelper.Newspaper24(NewsPaperImages[7], namefile, this, "StartChamp2");	
		}
		
		public void Newspaper11(){
			string[] namefile = new string[6];
		

				namefile[0] = "Stadium";
				namefile[1] = "Flooded";
				namefile[2] = string.Empty;
				namefile[3] = "'Oracle'";
				namefile[4] = "predicts";
				namefile[5] = "or causes?";
			Popuphelper.Newspaper24(NewsPaperImages[7], namefile, this, "DivisionPickAction");	
		}
		
	}
