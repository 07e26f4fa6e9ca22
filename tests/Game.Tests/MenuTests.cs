/*
 * Drives the Menu scene through the host to check each menu job and the rules behind it. Launch
 * wipes the save, sets the coin balance and resets the Global and Unlockables statics, then starts
 * the host; every test calls it before pressing anything. The helpers either press named actions,
 * tap objects, or feed Input by hand while calling a carousel's mouse handlers. Tests then check
 * the loaded scene, Global.matchInfo, PlayerPrefs, the Unibiller balance, which pane MMControl
 * holds, and that Engine.Errors stayed empty. The assembly attribute turns off xUnit parallel runs
 * because every test class here shares these statics, PlayerPrefs and the single host.
 */
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;
using Object = UnityEngine.Object;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>The menu's jobs, played through the host's Menu scene, and the rules they rest on.</summary>
public class MenuTests
{
	/// <summary>A launch past the tutorial with the given coins: the save is fresh, the statics re-read it.</summary>
	static void Launch(int coins = 0)
	{
		// Setting Tutorial and NewsPaper1 after the wipe makes the menu open as it does for a
		// returning player, with no first-run screens.
		PlayerPrefs.DeleteAll();
		PlayerPrefs.SetInt("Tutorial", 1);
		PlayerPrefs.SetInt("NewsPaper1", 1);
		// Tests assert exact balances against this amount; for example, Launch(1199) still expects
		// 1199 after a refused pack.
		Unibiller.CreditBalance("Money", coins);
		// Clearing initialized makes Global re-read the fresh save when Host.Start runs.
		Global.initialized = false;
		Global.championship = null; Global.matchInfo = null; Global.PageLoaded = -1; Global.hasAcceptedMultiplayer = false;
		// These flags are reset so that a value left by an earlier test does not carry into this
		// launch.
		Global.BackButtonLock = false; ButtonM.unlocked = true;
		// Unlockables loads once a process; a fresh save has five nations and the first stadium open.
		Unlockables.Init();
		// Nations.count flags with only indices 0 to 4 true, so nation 16 starts locked and
		// NationAndStadiumUnlockedWithCoins can buy it.
		Unlockables.teams = Enumerable.Range(0, Nations.count).Select(i => i < 5).ToArray();
		// Only stadium 0 is open; stadium 1 is bought in one test, which gives the saved "1100",
		// and stadium 2 is opened directly in another.
		Unlockables.stadiums = new[] { true, false, false, false };
		Host.Start();
		Host.Wait(2f);
	}

	/// <summary>A tap, then the frame in which the buttons' Invoke(name, 0) runs.</summary>
	static void Tap(string name)
	{
		Host.Tap(name);
		Host.Frames(2);
	}

	/// <summary>
	/// Casting the decimal balance to int lets the asserts compare against int literals such as
	/// 300.
	/// </summary>
	static int Coins() { return (int)Unibiller.GetCurrencyBalance("Money"); }
	static T Find<T>() where T : Object { return (T)Object.FindObjectOfType(typeof(T)); }
	static MMPane Current()
	{
		// Reads MMControl's private currentPane by reflection; tests compare it with Assert.Same
		// to find out which pane is showing.
		return (MMPane)typeof(MMControl).GetField("currentPane", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Find<MMControl>());
	}

	/// <summary>A finger dragged across a carousel by dx pixels.</summary>
	static void Drag(string swipe, float dx)
	{
		// For dx = -400 the finger goes 640, 560, 480, 400, 320 and 240, and the mouse is released
		// at 240.
		Vector3 from = new Vector3(640, 300, 0);
		Input.MouseDown(from);
		// Input is fed by hand, so each handler is also called by name to match each Input call.
		Host.Press(swipe + ".OnMouseDown");
		for (int i = 1; i <= 5; i++)
		{
			// Each move is preceded by a frame, so the five drag steps land in five separate
			// frames.
			Engine.Frame();
			Input.MouseMove(from + new Vector3(dx * i / 5, 0, 0));
			Host.Press(swipe + ".OnMouseDrag");
		}
		Input.MouseUp(from + new Vector3(dx, 0, 0));
		Host.Press(swipe + ".OnMouseUp");
		Host.Wait(1);
	}

	static void OpenEnergyShop()
	{
		Host.Press("MainPane.ShopAction");
		Host.Wait(2);
		Host.Press("ShopPane.EnergyShopTrigger");
		Host.Wait(1);
	}

	// ---- the jobs ---------------------------------------------------------------------------------

	[Fact]
	public void TrainingPlaysThePickedNationInThePickedStadium()
	{
		Launch();
		// Opening stadium index 2 makes the "Stadium3" tile playable; the asserts then expect
		// scene "Stadium03" and stadiumNum 2, so tiles count from 1 while indices count from 0.
		Unlockables.stadiums[2] = true;
		Host.Press("MainPane.TrainingAction");
		Host.Wait(3);
		// Each tile is tapped twice before the test waits, as with the challenge cards.
		Tap("nationPicks3");
		Tap("nationPicks3");
		Host.Wait(4);
		Tap("Stadium3");
		Tap("Stadium3");
		Host.Wait(2);

		Assert.Equal("Stadium03", Application.loadedLevelName);
		Assert.Equal(MatchInfo.GameMode.Training, Global.matchInfo.gameMode);
		Assert.Same(Global.nations[3], Global.matchInfo.player);
		Assert.Equal(2, Global.matchInfo.stadiumNum);
		Assert.Empty(Engine.Errors);
	}

	/// <summary>Main menu, Challenge, the balls-only card, then the tile of that challenge.</summary>
	static void PickClassicChallenge(string tile)
	{
		Host.Press("MainPane.ChallengeAction");
		Host.Wait(2);
		// Only the balls-only card is open on a new save: a tap brings it to the centre, a second opens it.
		Tap("ShootingTargetsB");
		Host.Wait(2);
		Tap("ShootingTargetsB");
		Host.Wait(1.5f);
		Tap(tile);
		Host.Wait(2);
	}

	[Fact]
	public void ClassicChallengeWonPaysAndOpensTheNextChallenge()
	{
		// Launch() gives no coins, so any coins seen later come from the win.
		Launch();
		PickClassicChallenge("Challenge1");
		Assert.Equal("Stadium03", Application.loadedLevelName);
		Assert.Equal(MatchInfo.GameMode.ChallengeSP, Global.matchInfo.gameMode);
		Assert.Equal(2, Global.matchInfo.stadiumNum);
		Assert.Equal(0, Global.matchInfo.challengeNum);
		// Uses ChallengeTests' three shield kicks, which win the first balls-only challenge.
		for (int i = 1; i <= 3; i++) ChallengeTests.ShieldShot(i);
		Host.Wait(3);
		Assert.Contains("LabelUp_text: you won!", Host.Screen());
		Host.Press("WinPopup.Continue");
		Host.Wait(4);
		// All 75 coins are the win's payout, since the balance started at zero.
		Assert.Equal(75, Coins());
		// Two back presses leave the tiles and cards, so that PickClassicChallenge can start again
		// from MainPane.ChallengeAction.
		Host.Run("key Escape");
		Host.Wait(2);
		Host.Run("key Escape");
		Host.Wait(2);
		PickClassicChallenge("Challenge2");

		Assert.Equal("Stadium03", Application.loadedLevelName);
		Assert.Equal(1, Global.matchInfo.challengeNum);
		// Winning challenge 0 stored 1 here, and the asserts above show tile "Challenge2" then
		// starts challengeNum 1.
		Assert.Equal(1, PlayerPrefs.GetInt("unlockedChallenge"));
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void EnergyPackBoughtWithCoins()
	{
		Launch(1500);
		OpenEnergyShop();
		Tap("Energy2");
		// The first ButonRight tap only shows the pack's name; the second tap buys it.
		Tap("ButonRight");
		Assert.Equal("Energy Pack II", GameObject.Find("Desc").GetComponent<TextMesh>().text);
		Tap("ButonRight");

		// 1500 - 1200 = 300 coins left. Energy goes from the launch value of 7 to 14.
		Assert.Equal(300, Coins());
		Assert.Equal(14, Global.Energy);
		Assert.Equal(14, PlayerPrefs.GetInt("Energy"));
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void CoinPackBoughtWithMoneyStaysUnpaid()
	{
		Launch(100);
		PurchasableItem failed = null;
		Action<Unibill.PurchaseFailedEvent> seen = e => failed = e.PurchasedItem;
		// The failure handler is removed in finally so later tests do not record into this test's
		// local.
		Unibiller.onPurchaseFailed += seen;
		try
		{
			Host.Press("MainPane.ShopAction");
			Host.Wait(2);
			Tap("Money2");
			Host.Wait(1);
		}
		finally { Unibiller.onPurchaseFailed -= seen; }

		// Money2 is a money pack: the purchase-failed event names it, and the coin balance stays
		// at 100.
		Assert.Same(ShopController.MoneyPack2, failed);
		Assert.Equal(100, Coins());
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void MaxEnergyPackStaysUnpaid()
	{
		Launch(30000);
		PurchasableItem failed = null;
		Action<Unibill.PurchaseFailedEvent> seen = e => failed = e.PurchasedItem;
		Unibiller.onPurchaseFailed += seen;
		try
		{
			OpenEnergyShop();
			// A 400 px drag to the left brings the third energy card, Energy3, into reach.
			Drag("EnergyShop", -400);
			Tap("Energy3");
			Host.Wait(1);
		}
		finally { Unibiller.onPurchaseFailed -= seen; }

		Assert.Same(ShopController.EnergyMax, failed);
		Assert.Equal(7, Global.MaxEnergy);
		Assert.Equal(30000, Coins());
		// The maximum-energy card stays among three cards; compare the last test, where two remain
		// after a maximum purchase.
		Assert.Equal(3, Find<ShopPane>().shopswipe2.shopCards.Length);
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void RestoreOnMenuLoadFindsNothing()
	{
		// The nullable bool tells "never raised" (null, so the assert fails) apart from a raised
		// false.
		bool? restored = null;
		Action<bool> seen = ok => restored = ok;
		Unibiller.onTransactionsRestored += seen;
		// Launch runs inside the try because the restore is raised while the menu loads.
		try { Launch(); }
		finally { Unibiller.onTransactionsRestored -= seen; }

		Assert.True(restored);
		Assert.Equal(7, Global.MaxEnergy);
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void ProfileFaceBoughtWithCoins()
	{
		Launch(500);
		Host.Press("MainPane.ProfileAction");
		Host.Wait(2);
		FaceFlag card = GameObject.Find("faceflags1").GetComponent<FaceFlag>();
		Assert.True(card.locked);
		Tap("faceflags1");
		// Two ButonRight taps confirm the purchase; the asserts then show the face paid for,
		// unlocked, saved and chosen.
		Tap("ButonRight");
		Tap("ButonRight");

		Face face = Global.faces[1];
		Assert.Equal(500 - face.price, Coins());
		Assert.False(card.locked);
		Assert.Equal(1, PlayerPrefs.GetInt(face.GetShareBodyName()));
		Assert.Equal(1, PlayerPrefs.GetInt("PlayerFace"));
		Assert.True(card.FaceChoosen.activeSelf);
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void NationAndStadiumUnlockedWithCoins()
	{
		Launch(1200);
		Host.Press("MainPane.TrainingAction");
		Host.Wait(4);
		// The second page's first tile, nation 16, locked.
		Host.Press("NationPickPane.PageUp");
		Tap("nationPicks0");
		// The price shown for nation 16 is 200, the same price that UnlockShortOfCoinsKeepsTheLock
		// refuses at 199.
		Assert.Equal("200", Find<UnlockWindow>().priceTM.text);
		Host.Press("UnlockWindow.UnlockAction");
		// After unlocking, two taps pick the nation and move on to the stadium pane, waited on
		// below.
		Tap("nationPicks0");
		Tap("nationPicks0");
		Host.Wait(5);
		Tap("Stadium2");
		Assert.Equal("1000", Find<UnlockWindow>().priceTM.text);
		Host.Press("UnlockWindow.UnlockAction");
		// 1200 - 200 - 1000, plus the rewards of "Suit up!" (50) and "New is better" (100).
		Assert.Equal(150, Coins());
		Tap("Stadium2");
		Tap("Stadium2");
		Host.Wait(2);

		// UnTData holds one character per nation, so index 16 turning '1' marks the bought nation.
		Assert.Equal('1', PlayerPrefs.GetString("UnTData")[16]);
		// Stadiums 0 and 1 are now open, written one character each.
		Assert.Equal("1100", PlayerPrefs.GetString("UnSData"));
		Assert.Same(Global.nations[16], Global.matchInfo.player);
		Assert.Equal(1, Global.matchInfo.stadiumNum);
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void AchievementsPaneShowsWhatWasEarned()
	{
		Launch();
		// The achievement is unlocked before the pane opens, so it is already recorded when the
		// pane is shown.
		AchievementsController.UnlockAchievement(TypeOfAchievement.Penalty, "Work it out");
		Host.Press("MainPane.AchievementAction");
		Host.Wait(3);

		AchievementCard[] cards = Find<AchievementPane>().AchievementPenalty;
		Assert.Same(Find<AchievementPane>(), Current());
		Assert.True(cards.Single(c => c.Name.text == "Work it out").Unlocked);
		Assert.False(cards.Single(c => c.Name.text == "Did I win?").Unlocked);
		Assert.All(cards, c => Assert.True(c.gameObject.activeInHierarchy));
		// Back hides the pane with the cards of all four kinds.
		AchievementPane pane = Find<AchievementPane>();
		Host.Run("key Escape");
		Host.Wait(2);
		Assert.All(pane.AchievementPenalty.Concat(pane.AchievementShootingTarget).Concat(pane.AchievementBeatTheClock).Concat(pane.AchievementOther),
			c => Assert.False(c.gameObject.activeSelf));
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void TrophiesShowTheWonCupsAndATapGoesToTheChampionship()
	{
		Launch();
		// Two trophies won: the first two divisions.
		Global.unlockedTrophy = 1;
		Host.Press("MainPane.TrophyAction");
		Host.Wait(2);
		ChampPane pane = Find<ChampPane>();
		// With unlockedTrophy 1, only cups 0 and 1 of the 13 keep their normal material; indices 2
		// to 12 show lockedMaterial.
		Assert.Equal(Enumerable.Range(0, 13).Select(i => i > 1), pane.cups.Select(c => c.cupPrefab.material == c.lockedMaterial));
		Tap("Trophies");
		Host.Wait(2);

		Assert.Same(Find<DivisionPane>(), Current());
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void GalleryShowsItsPictures()
	{
		Launch();
		Host.Press("MMControl.ShowGalleryAction");
		Host.Wait(2);

		GalleryPane pane = Find<GalleryPane>();
		Assert.Same(pane, Current());
		Assert.Equal(pane.Gallery, pane.swipe.Cards.Select(c => c.BG.renderer.material.mainTexture));
		// The first three cards sit 520 apart, starting at 0.
		Assert.Equal(new[] { 0f, 520f, 1040f }, pane.swipe.Cards.Take(3).Select(c => c.transform.localPosition.x));
		Assert.Empty(Engine.Errors);
	}

	/// <summary>
	/// Each carousel, opened from its button: a fling past its first card stops with the cards in
	/// their slots; a slow release snaps one step a frame; a finger put down stops the snap.
	/// </summary>
	[Theory]
	[InlineData("MMControl.ShowGalleryAction", 0.01f)]
	[InlineData("MMControl.ChampAction", 0.03f)]
	[InlineData("MainPane.ShopAction", 0.03f)]
	[InlineData("MainPane.BallModeAction", 0.03f)]
	public void CarouselSettlesOnACardAndStopsUnderTheFinger(string open, float step)
	{
		Launch();
		Host.Press(open);
		Host.Wait(3);
		MonoBehaviour swipe = open.EndsWith("ShowGalleryAction") ? Find<GalleryPane>().swipe
			: open.EndsWith("ChampAction") ? Find<DivisionPane>().DivisionSwipe
			: open.EndsWith("ShopAction") ? Find<ShopPane>().shopswipe
			: (MonoBehaviour)Object.FindObjectsOfType(typeof(StageBallPane)).Cast<StageBallPane>().First(p => p.Mode == StageBallPane.ModeEnum.BallMode).stageSwipe;
		// The four carousels are different types, so the position property, the first card and the
		// handlers are looked up by reflection.
		PropertyInfo position = swipe.GetType().GetProperty("ActualPosition");
		// The first public field that is an array of Components holds the cards; element 0 is the
		// first card.
		Component first = ((Component[])swipe.GetType().GetFields().First(f => f.FieldType.IsArray && typeof(Component).IsAssignableFrom(f.FieldType.GetElementType())).GetValue(swipe))[0];
		Func<float> at = () => (float)position.GetValue(swipe);
		Action<string> send = m => swipe.GetType().GetMethod(m, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(swipe, null);
		Action<float> finger = x => Input.MouseMove(new Vector3(x, 300, 0));

		// A long fling to the right runs past the first card.
		Input.MouseDown(new Vector3(200, 300, 0));
		send("OnMouseDown");
		// The finger moves 2000 px to the right in five frames, from 200 to 2200; the carousel
		// must still stop at position 0 with the first card at x 0.
		for (int i = 1; i <= 5; i++) { Engine.Frame(); finger(200 + 400 * i); send("OnMouseDrag"); }
		send("OnMouseUp");
		Host.Wait(2);
		Assert.Equal(0f, at());
		Assert.Equal(0f, first.transform.localPosition.x);

		// A drag of 1.27 cards whose last step is slow: the snap back to the card moves a step a frame.
		Input.MouseDown(new Vector3(900, 300, 0));
		send("OnMouseDown");
		// The final move is only 25 px, so the finger is slow when released.
		finger(600); send("OnMouseDrag");
		finger(575); send("OnMouseDrag");
		send("OnMouseUp");
		float last = at();
		// Over four frames the position moves by at most step, which is 0.01 for the gallery and
		// 0.03 for the others, plus 0.001 of tolerance.
		for (int i = 0; i < 4; i++) { Engine.Frame(); Assert.InRange(Math.Abs(at() - last), 0f, step + 0.001f); last = at(); }

		// A finger put down mid-snap holds the carousel where it is.
		send("OnMouseDown");
		float held = at();
		Host.Frames(10);
		Assert.Equal(held, at());
		send("OnMouseUp");
		Host.Wait(2);
		// After release the carousel settles at -1, one card away from the start at 0.
		Assert.Equal(-1f, at());
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void OptionsButtonsRaiseMusicAndSoundVolume()
	{
		Launch();
		Host.Press("MainPane.OptionsAction");
		Host.Wait(1);
		// Music is raised once and sound twice. The asserts check the stored levels, every
		// background track's live volume and the music knob at x 110.
		Host.Press("MusicSlider.ChangeVolume", "true");
		Host.Press("SoundSlider.ChangeVolume", "true");
		Host.Press("SoundSlider.ChangeVolume", "true");

		Assert.Equal(0.55f, PlayerPrefs.GetFloat("MusicVolume"), 3);
		Assert.Equal(0.6f, PlayerPrefs.GetFloat("SoundVolume"), 3);
		Assert.All(Find<MMAudio>().bgms, track => Assert.Equal(0.55f, track.volume, 3));
		Assert.Equal(110f, GameObject.Find("MusicSlider").transform.localPosition.x, 3);
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void RatingTheAppIsAskedOnceAndRemembered()
	{
		Launch();
		// The private static RateInSesion is cleared so the rater may show in this session;
		// BackFromGame then lets the stage tap open it.
		typeof(AppRater).GetField("RateInSesion", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, false);
		AppRater.BackFromGame = true; // as a return from a match sets it
		Host.Press("MainPane.BallModeAction");
		Host.Wait(3);
		Tap("Stage(Clone)");
		Host.Wait(2);
		Assert.NotNull(GameObject.Find("Rater(Clone)"));
		Host.Press("AppRater.GoRate");
		// Escape after GoRate closes the popup. Rated stays 1, so TryRate returns false
		// afterwards.
		Input.PressKey(KeyCode.Escape);
		Host.Frames(2);

		Assert.Null(GameObject.Find("Rater(Clone)"));
		Assert.Equal(1, PlayerPrefs.GetInt("Rated"));
		Assert.False(AppRater.TryRate());
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void NoAdIsEverAvailableAndTheMenuGoesOn()
	{
		Launch();
		// The ad calls are made directly: nothing is loaded, and the shop pane still opens.
		AdManager.initInterstitial();
		AdManager.ShowInterstitial(AdManager.entryID);
		AdManager.ShowBanner();
		Host.Press("MainPane.ShopAction");
		Host.Wait(2);

		Assert.False(AdManager.AdMobLoaded);
		Assert.Same(Find<ShopPane>(), Current());
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void BackKeyLeavesAPaneThenOffersToQuit()
	{
		Launch();
		Host.Press("MainPane.ShopAction");
		Host.Wait(2);
		Input.PressKey(KeyCode.Escape);
		Host.Wait(2);
		Assert.Same(Find<MainPane>(), Current());
		// A second Escape on the main pane opens the exit popup; its right button asks the
		// application to quit.
		Input.PressKey(KeyCode.Escape);
		Host.Wait(1.5f);
		Assert.NotNull(GameObject.Find("ExitPopup(Clone)"));
		Tap("ButonRight");

		Assert.True(Application.quitRequested);
		Assert.Empty(Engine.Errors);
	}

	// ---- the rules they rest on --------------------------------------------------------------------

	[Fact]
	public void EnergyPackShortOfCoinsSendsToTheCoinShop()
	{
		// 1199 is one coin short of the 1200 that Energy Pack II costs in the tests above.
		Launch(1199);
		OpenEnergyShop();
		Tap("Energy2");
		Assert.Equal("Sorry, you dont have enought money", GameObject.Find("Desc").GetComponent<TextMesh>().text);
		// With too few coins, the right button switches the shop to the coin packs; coins and
		// energy stay unchanged.
		Tap("ButonRight");
		Host.Wait(1);

		Assert.Equal(1199, Coins());
		Assert.Equal(7, Global.Energy);
		Assert.Equal(ShopPane.ShopEnum.Money, Find<ShopPane>().shopenum);
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void EnergyPackConfirmationClosedByTheBackKeyStillCredits()
	{
		Launch(1500);
		OpenEnergyShop();
		Tap("Energy2");
		Tap("ButonRight");
		// Escape closes the ItemBought confirmation, but the 1200 coins were already taken and the
		// energy already added.
		Input.PressKey(KeyCode.Escape);
		Host.Frames(2);

		Assert.Null(GameObject.Find("ItemBought(Clone)"));
		Assert.Equal(300, Coins());
		Assert.Equal(14, Global.Energy);
		Assert.Empty(Engine.Errors);
	}

	[Theory]
	[InlineData(0, 6, 199)]
	[InlineData(1, 1, 999)]
	public void UnlockShortOfCoinsKeepsTheLock(int type, int item, int coins)
	{
		Launch(coins);
		// Team 6 at 199 coins and stadium 1 at 999 are each one coin short of the 200 and 1000
		// prices seen above.
		UnlockWindow.OpenFor(type, item);
		UnlockWindow window = Find<UnlockWindow>();
		Assert.False(window.yesno.activeSelf);
		Assert.True(window.notEnoughCurrency.activeSelf);

		// Direct unlock calls are refused too: the flags stay false, the balance is unchanged and
		// no save key is written.
		Assert.False(type == 0 ? Unlockables.UnlockTeam(item) : Unlockables.UnlockStadium(item));
		Assert.False(type == 0 ? Unlockables.teams[item] : Unlockables.stadiums[item]);
		Assert.Equal(coins, Coins());
		Assert.False(PlayerPrefs.HasKey(type == 0 ? "UnTData" : "UnSData"));
	}

	[Theory]
	[InlineData(7, 6, true)]   // falls below the maximum (7): refilling is timed from now
	[InlineData(6, 5, false)]  // already below: the earlier time stands
	[InlineData(7, 14, false)] // a pack lifts it over the maximum
	public void EnergyTimesItsRefillOnlyWhenItFallsBelowTheMaximum(int from, int to, bool timed)
	{
		Launch();
		Global.Energy = from;
		// Deleting the key between the two sets means only the second set can write it; for
		// example, going from 7 to 6 writes it.
		PlayerPrefs.DeleteKey("LastAddEnergy");
		Global.Energy = to;

		Assert.Equal(timed, PlayerPrefs.HasKey("LastAddEnergy"));
		Assert.Equal(to, PlayerPrefs.GetInt("Energy"));
	}

	[Theory]
	[InlineData("+3EnergyMax", 10)]
	[InlineData("3", 7)]
	public void OnlyAMaxEnergyPurchaseRaisesTheMaximumToTen(string id, int max)
	{
		Launch();
		OpenEnergyShop();
		// The purchase handler is called twice directly; two "+3EnergyMax" purchases still leave
		// the maximum at 10, the other id leaves it at 7, and the shop drops to two cards only in
		// the first case.
		ShopController.onPurchased(Unibiller.GetPurchasableItemById(id));
		ShopController.onPurchased(Unibiller.GetPurchasableItemById(id));
		Host.Frames(2);

		Assert.Equal(max, Global.MaxEnergy);
		Assert.Equal(max, PlayerPrefs.GetInt("MaxEnergy", 7));
		Assert.Equal(max == 10 ? 2 : 3, Find<ShopPane>().shopswipe2.shopCards.Length);
		Assert.Empty(Engine.Errors);
	}
}
