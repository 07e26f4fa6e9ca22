// The game's scenes and prefabs, as Unity held them: each names the game components it carries,
// the object names the code looks up by string, and the sizes (and the few values) of the arrays
// the code indexes. Every other inspector reference is left to the engine's blank filling.
using System;
using System.Linq;
using UnityEngine;
using Object = UnityEngine.Object;

public static class Tables
{
	/// <summary>Fills the engine's scene and prefab tables.</summary>
	public static void Install()
	{
		Engine.Scenes["Menu"] = Menu;
		Engine.Scenes["Loader"] = () => Add<Loadgame>("Loader");
		for (int i = 1; i <= 4; i++) Engine.Scenes["Stadium0" + i] = Stadium;

		Engine.Prefabs["Prefabs/MenuLoader"] = () => Add<MenuLoader>("MenuLoader").gameObject;
		Engine.Prefabs["Prefabs/Popup/WonPopup"] = () =>
		{
			WinPopup p = Add<WinPopup>("WonPopup");
			p.NewsPaperText = new TextMesh[6];
			p.DivisionsTextures = new Texture[5];
			return p.gameObject;
		};
		Engine.Prefabs["Prefabs/Popup/LosePopup"] = () => Add<LosePopup>("LosePopup").gameObject;
		foreach (string popup in new[] { "ExitPopup", "ExitTutorialPopup", "ItemBought", "WantBuyMenu", "WanChooseMenu", "DontHaveMoney",
			"Tutorial/Tutorial4", "Tutorial/Tutorial6" })
		{
			string name = popup.Substring(popup.LastIndexOf('/') + 1);
			Engine.Prefabs["Prefabs/Popup/" + popup] = () => Add<Popup>(name).gameObject;
		}
		// The code sets only the target of these two buttons; the method is the prefab's.
		Engine.Prefabs["Prefabs/Popup/Tutorial/Tutorial3"] = () => TutorialPopup("Tutorial3", "ShopPickerEnergy2");
		Engine.Prefabs["Prefabs/Popup/Tutorial/Tutorial5"] = () => TutorialPopup("Tutorial5", "Energy2Free");
		Engine.Prefabs["Prefabs/Menu/Rater"] = () => Add<AppRater>("Rater").gameObject;
		Engine.Prefabs["Prefabs/Menu/Division/DivisionCard"] = () =>
		{
			DivisionCard c = Add<DivisionCard>("DivisionCard");
			c.Stars = new GameObject[3];
			return c.gameObject;
		};
		Engine.Prefabs["Prefabs/Menu/Stage/Stage"] = () => Add<StageBallCard>("Stage").gameObject;
		Engine.Prefabs["Prefabs/Menu/Stage/Challange"] = () => Add<BallModeChallengePicker>("Challange").gameObject;
		Engine.Prefabs["Prefabs/Menu/Achievements/AchievementsCard"] = () =>
		{
			GameObject g = Add<AchievementCard>("AchievementsCard").gameObject;
			g.AddComponent<ShopCard>();
			return g;
		};
		Engine.Prefabs["Prefabs/Menu/Gallery/GalleryCard"] = () => Add<GalleryCard>("GalleryCard").gameObject;

		// The obstacles that LevelController's inspector fields hold (no code loads them by path).
		// LevelController gives each shield copy its controller. A prefab cannot point into a
		// scene, so the prefab's own reference is a controller asset that never wakes (left to the
		// blank filling, every copy would carry a live controller of its own).
		Engine.Prefabs["Stadium/Controller"] = () => Add<GameControllerChallenge>("Controller").gameObject;
		Engine.Prefabs["Stadium/Shield"] = () =>
		{
			GameObject controller = (GameObject)Resources.Load("Stadium/Controller");
			SPShield s = Add<SPShield>("Shield");
			s.path = new Transform[1];
			s.control = controller.GetComponent<GameControllerChallenge>();
			return s.gameObject;
		};
		Engine.Prefabs["Stadium/Box"] = () => Add<SPBoxes>("Box").gameObject;
		Engine.Prefabs["Stadium/Can"] = () =>
		{
			GameObject can = new GameObject("Can");
			SPTrashcan t = Add<SPTrashcan>(can, "trashcanplastic");
			// The floating score follows this path: iTween needs two points at least.
			t.path = new Transform[2];
			t.materials = new Material[2];
			return can;
		};
	}

	static GameObject TutorialPopup(string name, string method)
	{
		Popup p = Add<Popup>(name);
		p.ButonRight = Add<PopupButton>(p, "ButonRight");
		p.ButonRight.methodToCall = method;
		return p.gameObject;
	}

	static T Add<T>(string name) where T : Component { return new GameObject(name).AddComponent<T>(); }
	static T Add<T>(Component parent, string name) where T : Component { return Add<T>(parent.gameObject, name); }
	static T Add<T>(GameObject parent, string name) where T : Component
	{
		T c = Add<T>(name);
		c.transform.parent = parent.transform;
		return c;
	}

	static void Menu()
	{
		// MMControl first: its Awake runs Global.Init before the panes build themselves.
		MMControl mm = Add<MMControl>("_MMControl");
		mm.NewsPaperImages = new Texture[11];
		Add<MMAudio>("MenuMusic").bgms = new AudioSource[3];
		Add<UnlockWindow>("UnlockWindow");
		VolumeSlider music = Add<VolumeSlider>("MusicSlider"), sound = Add<VolumeSlider>("SoundSlider");
		music.isMusic = true;
		music.endX = sound.endX = 200;

		NationPickPane nationPick = Add<NationPickPane>("NationPickPane");
		nationPick.nationPages = Add<NationPickPages>(nationPick, "NationPages");
		nationPick.nationPages.nationPicks = new NationPicker[16];

		StadiumPickPane stadiumPick = Add<StadiumPickPane>("StadiumPickPane");
		stadiumPick.stadiums = new StadiumPickBall[4];
		stadiumPick.previewMats = new Material[4];
		for (int i = 0; i < 4; i++)
		{
			stadiumPick.stadiums[i] = Add<StadiumPickBall>(stadiumPick, "Stadium" + (i + 1));
			stadiumPick.stadiums[i].stadiumNum = i;
		}

		ChampGroupPane champGroup = Add<ChampGroupPane>("ChampGroupPane");
		champGroup.Teams = new DivisionGroupTeam[4];
		ChampLadderPane ladder = Add<ChampLadderPane>("ChampLadderPane");
		ladder.QuarterFinalBars = new GameObject[3];
		ladder.SemiFinalBars = new GameObject[3];
		ladder.FinalBars = new GameObject[3];
		ladder.QuarterFinalFlags = new FlagLock[8];
		ladder.SemiFinalFlags = new FlagLock[4];
		ladder.FinalFlags = new FlagLock[2];

		// One trophy a division, numbered from 0 as the divisions are.
		ChampPane champPane = Add<ChampPane>("ChampPane");
		champPane.trophySwipe = Add<TrophySwipe>(champPane, "Trophies");
		champPane.cups = new Cup[13];
		champPane.trophySwipe.trophys = new Transform[13];
		for (int i = 0; i < 13; i++)
		{
			champPane.cups[i] = Add<Cup>(champPane.trophySwipe, "Cup" + (i + 1));
			champPane.cups[i].number = i;
			champPane.trophySwipe.trophys[i] = champPane.cups[i].transform;
		}
		ChampWonPane champWon = Add<ChampWonPane>("ChampWonPane");
		champWon.cups = new GameObject[13];

		// The classic challenge pane: one card a stadium, named for its mode; one picker a challenge.
		ChallengePane challenge = Add<ChallengePane>("ChallengePane");
		challenge.challengeSwipe = Add<ChallengeSwipe>(challenge, "ChallengeSwipe");
		string[] cards = { "ShootingTargetsT", "ShootingTargetsTB", "ShootingTargetsB" };
		LevelMode[] modes = { LevelMode.OnlyTimeMode, LevelMode.BallsAndTimeMode, LevelMode.OnlyBallsMode };
		challenge.challengeSwipe.challengeCards = new ChallengeCard[3];
		for (int i = 0; i < 3; i++)
		{
			challenge.challengeSwipe.challengeCards[i] = Add<ChallengeCard>(challenge.challengeSwipe, cards[i]);
			challenge.challengeSwipe.challengeCards[i].levelMode = modes[i];
		}
		challenge.pickChallenge = new GameObject("pickChallenge").transform;
		challenge.pickChallenge.parent = challenge.transform;
		for (int i = 0; i < Global.challengesInMode; i++) Add<SPChallengePicker>(challenge.pickChallenge.gameObject, "Challenge" + (i + 1)).control = challenge;

		// Ball mode and time mode are the same pane; 60 levels each make five chapters of 12.
		StageBallPane[] stages = new StageBallPane[2];
		for (int m = 0; m < 2; m++)
		{
			stages[m] = Add<StageBallPane>(m == 0 ? "BallModePane" : "TimeModePane");
			stages[m].Mode = (StageBallPane.ModeEnum)m;
			stages[m].stageSwipe = Add<StageBallSwipe>(stages[m], "StageSwipe");
			stages[m].stageSwipe.panes = new Transform[5];
			stages[m].stageSwipe.stageCards = new StageBallCard[5];
		}

		// The shop's two carousels: coin packs (real money) and energy packs (coins).
		ShopPane shop = Add<ShopPane>("ShopPane");
		shop.shopswipe = ShopCards(shop, "MoneyShop", "Money1", "Money2", "Money3", "Money4", "Money5", "Money6");
		shop.shopswipe.moneyShop = true;
		shop.shopswipe2 = ShopCards(shop, "EnergyShop", "Energy1", "Energy2", "Energy3");

		NationPane nation = Add<NationPane>("NationPane");
		nation.faceFlags = Add<FaceFlags>(nation, "FaceFlags");
		nation.faceFlags.faceflags = new FaceFlag[6];
		nation.faceFlags.Dots = new GameObject[2];

		// Thirteen divisions, three to a stadium; a harder keeper and a higher energy cost further up.
		DivisionPane division = Add<DivisionPane>("DivisionPane");
		division.Divisions = new Texture[13];
		division.Stars = new int[13];
		division.name = new string[13];
		division.cost = new int[13];
		division.skill = new int[13];
		for (int i = 0; i < 13; i++)
		{
			division.Stars[i] = i % 3 + 1;
			division.name[i] = "Division " + (i + 1);
			division.cost[i] = 1 + i / 3;
			division.skill[i] = 20 + 5 * i;
		}

		GalleryPane gallery = Add<GalleryPane>("GalleryPane");
		gallery.Gallery = new Texture[6];

		// The main menu's column of buttons; Hide slides those above the pressed one up (up to 4).
		MainPane main = Add<MainPane>("MainPane");
		main.buttons = new GameObject[5];

		mm.panes = new Panes
		{
			main = main, nationPick = nationPick, stadiumPick = stadiumPick,
			champGroup = champGroup, champLadder = ladder, champLoad = Add<ChampLoadPane>("ChampLoadPane"),
			champWon = champWon, champEliminated = Add<ChampEliminatedPane>("ChampEliminatedPane"),
			mpWaiting = Add<MPWaitingPane>("MPWaitingPane"), mpModePick = Add<MPModePickPane>("MPModePickPane"),
			mpArena = Add<MPArenaPane>("MPArenaPane"), challengePane = challenge, champPane = champPane,
			stageballpane = stages[0], stagetimepane = stages[1], shoppane = shop, nationpane = nation,
			achievementpane = Add<AchievementPane>("AchievementPane"), DivisionPane = division, gallerypane = gallery,
		};
	}

	static ShopSwipe ShopCards(Component pane, string name, params string[] methods)
	{
		ShopSwipe swipe = Add<ShopSwipe>(pane, name);
		swipe.shopCards = new ShopCard[methods.Length];
		for (int i = 0; i < methods.Length; i++)
		{
			swipe.shopCards[i] = Add<ShopCard>(swipe, methods[i]);
			swipe.shopCards[i].control = swipe;
			swipe.shopCards[i].methodToCall = methods[i];
		}
		return swipe;
	}

	/// <summary>
	/// Every stadium holds the penalty rig and the challenge rig, with a controller for each mode
	/// on its own object (GameControllerBase starts the one Global.matchInfo names). The shared rig
	/// (ball, goal, swipe canvas, power bar, the HUDs) is wired to that controller: its references
	/// typed GameControllerBase are set here, and the controller is created first, so the blank
	/// filling hands it to every reference of a narrower type too.
	/// </summary>
	static void Stadium()
	{
		Transform shield = ((GameObject)Resources.Load("Stadium/Shield")).transform;
		Transform box = ((GameObject)Resources.Load("Stadium/Box")).transform;
		Transform can = ((GameObject)Resources.Load("Stadium/Can")).transform;
		// Made before the controllers: its Awake makes the obstacle list that the controller's
		// level Init (in the controller's Awake) fills.
		LevelController level = Add<LevelController>("_LevelController");
		level.shield = shield;
		level.box = box;
		level.can = can;

		Type[] controllers = { typeof(GameControllerPenalty), typeof(GameControllerPenaltyMP), typeof(GameControllerChallenge),
			typeof(GameControllerChallengeMP), typeof(GameControllerTraining), typeof(GameControllerTutorial) };
		Type active = controllers[(int)Global.matchInfo.gameMode];
		GameControllerBase control = null;
		bool challengeNamed = false;
		foreach (Type t in new[] { active }.Concat(controllers.Where(t => t != active)))
		{
			bool challenge = typeof(GameControllerChallenge).IsAssignableFrom(t);
			GameObject g = new GameObject(challenge && !challengeNamed ? "_GameController" : t.Name);
			challengeNamed |= challenge;
			GameControllerBase c = (GameControllerBase)g.AddComponent(t);
			if (challenge)
			{
				((GameControllerChallenge)c).ballMats = new Material[2];
				Add<ShadowController>(g, "Shadows");
			}
			control = control ?? c;
		}

		Add<Ball>("Ball").control = control;
		// The other player's shot, replayed in a multiplayer challenge.
		Ball opponentBall = Add<Ball>("BallOpponent");
		opponentBall.control = control;
		foreach (GameControllerChallengeMP mp in Object.FindObjectsOfType(typeof(GameControllerChallengeMP))) mp.ballMinion = opponentBall;
		Add<GameTrigger>("Goal").type = GameTrigger.Type.Goal;
		Add<GameTrigger>("Post").type = GameTrigger.Type.Gate;
		Add<GameTrigger>("Out").type = GameTrigger.Type.Miss;
		GameTrigger keeper = Add<Keeper>("Keeper").gameObject.AddComponent<GameTrigger>();
		keeper.type = GameTrigger.Type.Keeper;
		foreach (GameTrigger t in Object.FindObjectsOfType(typeof(GameTrigger))) t.control = control;
		Add<PowerIndicator>("PowerIndicator").control = control;

		SwipeController swipe = Add<SwipeController>("SwipeCanvas");
		swipe.control = control;
		UIControl ui = Add<UIControl>("UI");
		ui.swipeCanvas = swipe.gameObject;
		ui.opponentForfeitedOverlay = new GameObject("OpponentForfeitedOverlay");
		ui.opponentForfeited = Add<TextMesh>(ui.opponentForfeitedOverlay, "opponentForfeited");
		SPUIControl spui = Add<SPUIControl>("SPUI");
		spui.swipeCanvas = swipe.gameObject;
		spui.swipeControl = swipe;
		spui.fontTime = new Material[2];

	}
}
