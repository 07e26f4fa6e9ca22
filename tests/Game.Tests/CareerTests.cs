/*
 * The tests drive the running game through Host presses, taps, swipes and waits, and then check
 * what it left behind: Unibiller coins, Global Exp, Level and Energy, PlayerPrefs keys, and the
 * current MMControl pane. PlayerPrefs and the static Global fields are shared by every test, so
 * each test first sets its prefs (Veteran or DeleteAll) and only then calls Launch, which restarts
 * the game on them. The job tests chain the PlayMatch, StartFirstDivision and Continue helpers
 * through whole menu flows. The rule tests call ChampionshipInfo, ChampGroupTeam, Global and the
 * win popup directly.
 */
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;
using Object = UnityEngine.Object;

/// <summary>The career: first-run tutorial, championships, their saves, and the rewards of a match.</summary>
public class CareerTests
{
	// ---- helpers ------------------------------------------------------------------------------

	/// <summary>Starts the game anew on the saved prefs, as a relaunch of the program does.</summary>
	static void Launch()
	{
		// These statics outlive a test, so they are cleared before Host.Start. Without this, a
		// championship or match from the previous test could carry into the relaunch.
		Global.initialized = false;
		Global.championship = null;
		Global.matchInfo = null;
		Global.Division = 0;
		Global.PageLoaded = -1;
		Global.Challenge = -1;
		Global.hasAcceptedMultiplayer = false;
		Host.Start();
		Host.Wait(2);
	}

	/// <summary>A player past the tutorial, who chose face 2.</summary>
	static void Veteran()
	{
		// Every pref is dropped first, so nothing from an earlier test survives. The Tutorial and
		// NewsPaper1 flags are what separate this player from the fresh start of the tutorial
		// test, which opens on the first newspaper.
		PlayerPrefs.DeleteAll();
		PlayerPrefs.SetInt("Tutorial", 1);
		PlayerPrefs.SetInt("NewsPaper1", 1);
		PlayerPrefs.SetInt("PlayerFace", 2);
		PlayerPrefs.SetInt("ChoosenFace", 2);
	}

	/// <summary>
	/// The balance is a decimal, so sums of ints such as gifts.Sum() + 50 + 200 + 300 are converted
	/// when they are compared with it.
	/// </summary>
	static decimal Coins() { return Unibiller.GetCurrencyBalance("Money"); }

	static string Pane()
	{
		// The field is private, so reflection reads it from the MMControl found in the scene. The
		// pane is named by its runtime type, such as "ChampGroupPane".
		object p = typeof(MMControl).GetField("currentPane", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Object.FindObjectOfType<MMControl>());
		return p.GetType().Name;
	}

	/// <summary>
	/// The default WinPopup button is also used to dismiss the newspaper screens in these flows,
	/// for example in StartFirstDivision. Lose screens pass "LosePopup".
	/// </summary>
	static void Continue(string popup = "WinPopup", float wait = 4) { Host.Press(popup + ".Continue"); Host.Wait(wait); }

	/// <summary>
	/// Plays a penalty match from the Loader's Play button to its results and back to the menu,
	/// every save and goal going to the player when win, else to the opponent.
	/// </summary>
	static void PlayMatch(bool win)
	{
		Host.Wait(4);
		Host.Press("Loadgame.Play");
		Host.Wait(1.5f);
		// The loop ends on a screen string starting with resultTitle. The 30-turn cap keeps a
		// match that never ends from hanging, and the Assert below then fails.
		for (int turn = 0; turn < 30 && !Host.Screen().Any(s => s.StartsWith("resultTitle")); turn++)
		{
			// The controller is reached through the ball. Its role decides whether the player
			// keeps goal or shoots this turn.
			GameControllerPenalty c = (GameControllerPenalty)Object.FindObjectOfType<Ball>().control;
			// Hitting "Keeper" or "Goal" picks the outcome: on a win every shot at the player is
			// saved and every shot of his scores, and on a loss the reverse.
			if (c.currentRole == GameRole.Keeper) { Host.Wait(1.5f); Host.Swipe(80, 150, 0.2f); Host.Wait(0.5f); Host.Hit(win ? "Keeper" : "Goal"); }
			else { Host.Swipe(40, 200, 0.2f); Host.Wait(1.5f); Host.Hit(win ? "Goal" : "Keeper"); }
			Host.Wait(2);
		}
		Assert.Contains(win ? "resultTitle: You won!" : "resultTitle: You lost!", Host.Screen());
		Host.Press("UIControl.QuitToMainAction");
		Host.Wait(3);
	}

	/// <summary>From the main menu: Championship, tap the first division, read its newspaper.</summary>
	static void StartFirstDivision()
	{
		Host.Press("MMControl.ChampAction");
		Host.Wait(3);
		Host.Tap("DivisionCard(Clone)");
		Host.Wait(2);
		Assert.Contains("NewsPaperText0: We will", Host.Screen());
		// Continue here dismisses the newspaper, which leads into the group pane.
		Continue();
		Assert.Equal("ChampGroupPane", Pane());
	}

	// ---- jobs ---------------------------------------------------------------------------------

	[Fact]
	public void FirstRunTutorialChoosesAFacePlaysTheMatchAndGivesFreeEnergy()
	{
		PlayerPrefs.DeleteAll();
		// The private static is set by reflection before launch. The test's last step expects an
		// AppRater in the scene once the tutorial's rating step is reached.
		typeof(AppRater).GetField("RateInSesion", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, false);
		Launch();
		Assert.Contains("NewsPaperText1: Dead!", Host.Screen());
		Continue();
		// A face tapped and its popup cancelled saves nothing.
		Host.Tap("faceflags3");
		Host.Wait(1);
		Host.Tap("ButonLeft");
		Host.Wait(1);
		Assert.False(PlayerPrefs.HasKey("PlayerFace"));
		// Face 2 is confirmed here with ButonRight. The asserts at the end expect it under both
		// PlayerFace and ChoosenFace.
		Host.Tap("faceflags2");
		Host.Wait(1);
		Host.Tap("ButonRight");
		Host.Wait(2);
		Assert.Contains("NewsPaperText1: Player", Host.Screen());
		Continue();
		Host.Wait(2);
		PlayMatch(true);
		Assert.Contains("LabelGift_text: + 700", Host.Screen());
		// Reading the balance before and after Continue shows that the 700 is paid when the popup
		// is dismissed, not when it appears.
		decimal before = Coins();
		Continue();
		Assert.Equal(before + 700, Coins());
		// The 2 Exp matches the tutorial row of WinPopupPaysAMatch.
		Assert.Equal(2, Global.Exp);
		Assert.Contains("NewsPaperText2: Was Right", Host.Screen());
		Continue();
		Assert.Equal("DivisionPane", Pane());
		Host.Tap("ButonRight");	// Tutorial3: to the energy shop
		Host.Wait(2);
		Host.Tap("ButonRight");	// Tutorial4
		Host.Wait(2);
		Host.Tap("ButonRight");	// Tutorial5: the free energy
		Host.Wait(2);
		Host.Tap("ButonRight");	// Tutorial6: to the rating window
		Host.Wait(2);

		Assert.Equal(2, PlayerPrefs.GetInt("PlayerFace"));
		Assert.Equal(2, PlayerPrefs.GetInt("ChoosenFace"));
		Assert.Equal(14, Global.Energy);
		Assert.False(Global.Tutorial);
		Assert.Equal(1, PlayerPrefs.GetInt("Tutorial"));
		Assert.NotNull(Object.FindObjectOfType<AppRater>());
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void ChampionshipWonThroughGroupAndLadderUnlocksTheNextDivision()
	{
		Veteran();
		Launch();
		StartFirstDivision();
		// Compare SavedChampionshipDiscardedForANewOne, where a second start in the same run
		// leaves 5.
		Assert.Equal(6, Global.Energy);
		int[] gifts = { 20, 26, 27, 38, 39, 45 };
		// Matches 0 to 2 are the group, played from ChampGroupPane; matches 3 to 5 are the
		// quarter-final, semi-final and final, played from ChampLadderPane.
		for (int m = 0; m < 6; m++)
		{
			Host.Press(m < 3 ? "ChampGroupPane.Playmatch" : "ChampLadderPane.PlayButton");
			PlayMatch(true);
			Assert.Contains("LabelGift_text: + " + gifts[m], Host.Screen());
			Continue();
			// After the third group match, ContinueGame moves on to the ladder, which is why from
			// m == 2 onwards the expected pane is ChampLadderPane.
			if (m == 2) { Host.Press("ChampGroupPane.ContinueGame"); Host.Wait(5); }
			Assert.Equal(m < 2 ? "ChampGroupPane" : "ChampLadderPane", Pane());
		}
		Assert.Equal(ChampionshipInfo.ChampionshipPhase.Finished, Global.championship.phase);
		Host.Press("ChampLadderPane.ContinueButton");
		Host.Wait(3);
		Continue();
		Assert.Contains("NewsPaperText0: 'I was sure", Host.Screen());
		Continue();

		Assert.Equal("DivisionPane", Pane());
		Assert.Equal(1, PlayerPrefs.GetInt("DivisionUnlocked_1"));
		// The first division's cup.
		Assert.Equal(0, PlayerPrefs.GetInt("UnlockedTrophy", -1));
		// Finishing the championship leaves no save to resume.
		Assert.False(ChampionshipInfo.CanLoad());
		// Six first wins at 1 Exp each make 6. ExpRaisesTheLevel shows that 6 at level 0 is not
		// yet past the threshold, so no level is gained.
		Assert.Equal(6, Global.Exp);
		// The six gifts, "Did I win?" (50), "I'm number one!" (200) and "Skilled Team" (300: no goal conceded).
		Assert.Equal(gifts.Sum() + 50 + 200 + 300, Coins());
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void ChampionshipLostInTheGroupIsOver()
	{
		Veteran();
		Launch();
		StartFirstDivision();
		for (int m = 0; m < 3; m++)
		{
			Host.Press("ChampGroupPane.Playmatch");
			PlayMatch(false);
			// With every shot going to the opponent, the player scores none of his and concedes
			// five.
			Assert.Contains("Label_text: you lost!", Host.Screen());
			Assert.Contains("Score_text: 0:5", Host.Screen());
			Continue("LosePopup");
			Assert.Equal("ChampGroupPane", Pane());
			if (m == 0)
			{
				// Shown again in the same menu, after the sort moved the rows: one row is the player's.
				Host.Run("key Escape");
				Host.Wait(3);
				Host.Press("MMControl.ChampAction");
				Host.Wait(2);
				Host.Press("ChampLoadPane.LoadAction");
				Host.Wait(3);
				// Single throws unless exactly one row is flagged as the player. Its name must be
				// that of groupTeams[0], and L shows the one loss so far.
				DivisionGroupTeam player = Object.FindObjectOfType<ChampGroupPane>().Teams.Single(t => t.Player);
				Assert.Equal(Global.championship.groupTeams[0].nation.GetShareNationName(), player.TeamName.text);
				Assert.Equal("1", player.L.text);
			}
		}
		// After the third loss the save is already gone, before ContinueGame is pressed.
		Assert.False(ChampionshipInfo.CanLoad());
		Host.Press("ChampGroupPane.ContinueGame");
		Host.Wait(3);

		Assert.Equal("DivisionPane", Pane());
		// Three 0:5 losses sum to 3 × 5 = 15 opponent goals. A 3:1 win stores 1 in
		// WinPopupPaysAMatch.
		Assert.Equal(15, PlayerPrefs.GetInt("DivisionOponentScore"));
		// Losses give no Exp.
		Assert.Equal(0, Global.Exp);
		Assert.Equal(25, Coins());	// "It's judge fault!" alone
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void ResumedChampionshipPaysItsDivisionAndLevelsUp()
	{
		// A championship begun in division 4 (index 3) on an earlier run, one Exp short of level 1.
		Veteran();
		Launch();
		// Setting Global.Division before NewChampionship ties the championship to index 3. The
		// second Launch restarts on these prefs, so the menu offers ChampLoadPane.
		Global.Division = 3;
		Global.NewChampionship(0);
		PlayerPrefs.SetInt("Exp", 6);
		Launch();
		Host.Press("MMControl.ChampAction");
		Host.Wait(2);
		Assert.Equal("ChampLoadPane", Pane());
		Host.Press("ChampLoadPane.LoadAction");
		Host.Wait(3);
		Assert.Equal("ChampGroupPane", Pane());
		Host.Press("ChampGroupPane.Playmatch");
		PlayMatch(true);
		// First win in division index 3: 10 + 4 * 5, and every win 4 * 5 + 3.
		Assert.Contains("LabelGift_text: + 53", Host.Screen());
		// Back pressed twice before the popup goes: one level-up popup.
		Host.Run("key Escape");
		Host.Run("key Escape");
		Host.Wait(4);
		Assert.Contains("LabelUp_text: Level Up!", Host.Screen());
		Continue();

		Assert.Null(Object.FindObjectOfType<WinPopup>());
		Assert.Equal("ChampGroupPane", Pane());
		// The saved 6 Exp plus 1 for the win makes 7, which passes (0 + 1) × 6 = 6. That gives
		// level 1 with a remainder of 1 and the 100-coin level reward counted in the total.
		Assert.Equal(1, Global.Level);
		Assert.Equal(1, Global.Exp);
		Assert.Equal(53 + 100 + 50, Coins());
		// Loading the save again shows that the win was stored for the player's row.
		Assert.Equal(1, ChampionshipInfo.CreateAndLoad().groupTeams[0].wins);
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void ResumedLadderLostEndsTheChampionship()
	{
		// Saved as the group pane saves a won group: a drawn quarter-final, the player in slot 0.
		Veteran();
		Launch();
		ChampionshipInfo c = Global.NewChampionship(0);
		for (int i = 0; i < 8; i++) c.quarter[i] = c.GetRandomNation();
		c.quarter[0] = c.playerNation;
		c.currentRound = 3;
		c.Won = true;
		c.phase = ChampionshipInfo.ChampionshipPhase.Quarter;
		c.Save();
		Launch();
		Host.Press("MMControl.ChampAction");
		Host.Wait(2);
		Host.Press("ChampLoadPane.LoadAction");
		Host.Wait(4);
		Assert.Equal("ChampLadderPane", Pane());
		Host.Press("ChampLadderPane.PlayButton");
		PlayMatch(false);
		Continue("LosePopup");
		Assert.Equal("ChampLadderPane", Pane());
		// Shown again with nothing left to animate: the quarter-final round is redrawn, the semi-final one is not.
		ChampLadderPane ladder = Object.FindObjectOfType<ChampLadderPane>();
		Host.Press("MMControl.ChampLadderAction");
		Host.Wait(3);
		// The flag drawn for the first semi-final slot must be the texture of the nation now held
		// in semi[0].
		Assert.Equal(Global.championship.semi[0].GetFlagTexture(), ladder.SemiFinalFlags[0].Flag.renderer.material.mainTexture);
		Assert.Equal(Vector3.one, ladder.SemiFinalBars[1].transform.localScale);
		Host.Press("ChampLadderPane.ContinueButton");
		Host.Wait(2);
		Assert.Contains("Label_text: eliminated", Host.Screen());
		Continue("LosePopup");

		Assert.Equal("DivisionPane", Pane());
		// The player in quarter slot 0 is paired with slot 1. The same pairing puts quarter[1]
		// into semi[0] after a loss in LadderMatchMovesTheWinnerOn.
		Assert.Equal(c.quarter[1].num, Global.matchInfo.opponent.num);
		Assert.False(ChampionshipInfo.CanLoad());
		// A ladder lost leaves the next division locked.
		Assert.Equal(0, PlayerPrefs.GetInt("DivisionUnlocked_1"));
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void SavedChampionshipDiscardedForANewOne()
	{
		Veteran();
		Launch();
		StartFirstDivision();
		// One group win is played directly, so the save has progress that NewAction must discard.
		Global.championship.AdvancePhase(3, 1);
		// Back to the main menu, and the championship again in the same run.
		Host.Run("key Escape");
		Host.Wait(3);
		Host.Press("MMControl.ChampAction");
		Host.Wait(2);
		Assert.Contains("name: ObraTia", Host.Screen());
		Host.Press("ChampLoadPane.NewAction");
		Host.Wait(3);
		Assert.Equal("DivisionPane", Pane());
		Assert.False(ChampionshipInfo.CanLoad());
		Host.Tap("DivisionCard(Clone)");
		Host.Wait(2);
		Continue();

		Assert.Equal("ChampGroupPane", Pane());
		// This is one below the 6 left after a single start in the championship-won test; the
		// division was started twice in this run.
		Assert.Equal(5, Global.Energy);
		Assert.All(Global.championship.groupTeams, t => Assert.Equal(0, t.played));
		// The save itself was rewritten, not only the championship in memory.
		Assert.Equal(0, ChampionshipInfo.CreateAndLoad().currentRound);
		Assert.Empty(Engine.Errors);
	}

	// ---- rules --------------------------------------------------------------------------------

	[Theory]
	[InlineData(true, 0, 1, false, 700, 2)]		// the tutorial's flat prize
	[InlineData(false, 2, 4, false, 60, 1)]		// a first win: bonus, per-win pay and an Exp
	[InlineData(false, 2, 4, true, 20, 0)]		// the same round won again: per-win pay only
	public void WinPopupPaysAMatch(bool tutorial, int division, int round, bool wonBefore, int gift, int exp)
	{
		Veteran();
		Launch();
		Global.Division = division;
		ChampionshipInfo c = Global.NewChampionship(0);
		c.currentRound = round;
		// This gives keys such as "WinMatch2:4" for division 2, round 4.
		if (wonBefore) PlayerPrefs.SetInt("WinMatch" + division + ":" + round, 1);
		// The flag is cleared again before Continue, yet the tutorial row still expects 700. The
		// popup therefore fixes its prize when it is built.
		Global.Tutorial = tutorial;
		MMControl mm = Object.FindObjectOfType<MMControl>();
		// The 3:1 score gives the 1 that DivisionOponentScore must hold below.
		mm.Popuphelper.WinMatch(c.playerNation, c.currentOpponent, 3, 1, mm, "ShowMain");
		Global.Tutorial = false;
		Host.Wait(2);
		Continue();

		Assert.Equal(gift, Coins());
		Assert.Equal(exp, Global.Exp);
		// A tutorial win does not mark the round as won.
		Assert.Equal(tutorial ? 0 : 1, PlayerPrefs.GetInt("WinMatch" + division + ":" + round));
		Assert.Equal(1, PlayerPrefs.GetInt("DivisionOponentScore"));
		Assert.Empty(Engine.Errors);
	}

	[Theory]
	[InlineData(0, 6, 0, 6, 0)]		// the threshold (level + 1) * 6 must be passed
	[InlineData(0, 7, 1, 1, 100)]	// passed: a level, the remainder and 100 coins
	[InlineData(2, 20, 3, 2, 100)]
	[InlineData(0, 30, 1, 24, 100)]	// one level an assignment
	public void ExpRaisesTheLevel(int level, int exp, int newLevel, int newExp, int coins)
	{
		PlayerPrefs.DeleteAll();
		PlayerPrefs.SetInt("Level", level);
		// Init reads Level back from the prefs, so the test starts at the level given by the row.
		Global.initialized = false;
		Global.Init();

		// Assigning Exp is what runs the level check. With level 2 the threshold is 3 × 6 = 18, so
		// 20 gives level 3 with 2 left over. With level 0, 30 passes 6 once, giving level 1 with
		// 24 left over.
		Global.Exp = exp;

		Assert.Equal(newLevel, Global.Level);
		Assert.Equal(newExp, Global.Exp);
		Assert.Equal(coins, Coins());
		Assert.Equal(newLevel, PlayerPrefs.GetInt("Level"));
		Assert.Equal(newExp, PlayerPrefs.GetInt("Exp"));
	}

	[Fact]
	public void GroupTeamParsesWhatItWritesAndSortsBestFirst()
	{
		// The seven dot-separated fields are nation, played, wins, losses, pointDiff, pkt and a
		// player flag, written back in the same order.
		ChampGroupTeam t = new ChampGroupTeam("7.3.2.1.4.6.1");
		Assert.Equal(7, t.nation.num);
		Assert.Equal(new[] { 3, 2, 1, 4, 6 }, new[] { t.played, t.wins, t.losses, t.pointDiff, t.pkt });
		Assert.True(t.isPlayer);
		Assert.Equal("7.3.2.1.4.6.1", t.ToString());
		// A string with fewer than seven fields fails on the array index, and a field that is not
		// a number fails to parse.
		Assert.Throws<IndexOutOfRangeException>(() => new ChampGroupTeam("7.3.2"));
		Assert.Throws<FormatException>(() => new ChampGroupTeam("7.3.x.1.4.6.1"));

		ChampGroupTeam[] teams = {
			new ChampGroupTeam("1.3.1.2.5.3.0"), new ChampGroupTeam("2.3.2.1.-1.6.0"),
			new ChampGroupTeam("3.3.1.2.5.3.1"), new ChampGroupTeam("4.3.1.2.-9.3.0") };
		// The team with 6 pkt comes first. Among those with 3 pkt, +5 ranks above -9. Teams 3 and
		// 1 tie on both, and SortByGroupScore returns 0 for them, so 3 ahead of 1 rests on the
		// comparison that Array.Sort uses.
		Array.Sort(teams);
		Assert.Equal(new[] { 2, 3, 1, 4 }, teams.Select(x => x.nation.num));
		Assert.Equal(0, ChampGroupTeam.SortByGroupScore(teams[1], teams[2]));
	}

	[Theory]
	[InlineData(3, 1, true, 3)]
	[InlineData(2, 2, false, 0)]	// a draw counts as a loss
	[InlineData(0, 4, false, 0)]
	public void GroupMatchScoresTheTable(int player, int opponent, bool won, int pkt)
	{
		PlayerPrefs.DeleteAll();
		ChampionshipInfo c = ChampionshipInfo.CreateNew(0);
		// Each AdvancePhase plays one round for the whole group. The table's pointDiff totals 0
		// and its pkt grows by 6, i.e. two matches at 3 points each.
		for (int round = 1; round <= 3; round++)
		{
			c.AdvancePhase(player, opponent);
			Assert.Equal(won, c.Won);
			Assert.Equal(round, c.currentRound);
			Assert.All(c.groupTeams, t => Assert.Equal(round, t.played));
			Assert.Equal(0, c.groupTeams.Sum(t => t.pointDiff));
			Assert.Equal(6 * round, c.groupTeams.Sum(t => t.pkt));
			// groupTeams[0] is the player's row. For 3:1 it gains 3 pkt and +2 per round.
			Assert.Equal(pkt * round, c.groupTeams[0].pkt);
			Assert.Equal((player - opponent) * round, c.groupTeams[0].pointDiff);
		}
		Assert.Equal(ChampionshipInfo.ChampionshipPhase.GroupStage, c.phase);
		// After three rounds the phase is still GroupStage. Moving to the quarter-final is left to
		// the caller, as the other tests do by hand.
		Assert.True(c.hasJustFinished);
	}

	[Theory]
	[InlineData(ChampionshipInfo.ChampionshipPhase.Quarter, true)]
	[InlineData(ChampionshipInfo.ChampionshipPhase.Quarter, false)]
	[InlineData(ChampionshipInfo.ChampionshipPhase.Semi, true)]
	[InlineData(ChampionshipInfo.ChampionshipPhase.Semi, false)]
	[InlineData(ChampionshipInfo.ChampionshipPhase.Final, true)]
	[InlineData(ChampionshipInfo.ChampionshipPhase.Final, false)]
	public void LadderMatchMovesTheWinnerOn(ChampionshipInfo.ChampionshipPhase phase, bool won)
	{
		PlayerPrefs.DeleteAll();
		ChampionshipInfo c = ChampionshipInfo.CreateNew(0);
		for (int i = 0; i < 8; i++) c.quarter[i] = c.GetRandomNation();
		// The semi-finals are seeded from the even quarter slots, so slot 0 is filled before the
		// Semi and Final rows play.
		for (int i = 0; i < 4; i++) c.semi[i] = c.quarter[2 * i];
		c.phase = phase;

		bool champion = c.AdvancePhase(won ? 4 : 2, 3);

		Assert.Equal(won, c.Won);
		Assert.Equal(won && phase == ChampionshipInfo.ChampionshipPhase.Final, champion);
		Assert.Equal(won ? 1 : 0, c.roundsWon);
		// The phase advances on a loss too.
		Assert.Equal(phase + 1, c.phase);
		if (phase == ChampionshipInfo.ChampionshipPhase.Quarter) Assert.Same(won ? c.quarter[0] : c.quarter[1], c.semi[0]);
		if (phase == ChampionshipInfo.ChampionshipPhase.Semi) Assert.Same(won ? c.semi[0] : c.semi[1], c.final[0]);
		// Each ladder round writes the new phase to the prefs.
		Assert.Equal((int)c.phase, PlayerPrefs.GetInt("CurrentPhase"));
	}

	[Theory]
	[InlineData(ChampionshipInfo.ChampionshipPhase.GroupStage)]
	[InlineData(ChampionshipInfo.ChampionshipPhase.Quarter)]
	[InlineData(ChampionshipInfo.ChampionshipPhase.Semi)]
	[InlineData(ChampionshipInfo.ChampionshipPhase.Final)]
	public void SavedChampionshipLoadsBackAsItWas(ChampionshipInfo.ChampionshipPhase phase)
	{
		// Played on as the game does: two group wins, a third, the group pane's quarter draw, then
		// a won round a phase.
		PlayerPrefs.DeleteAll();
		ChampionshipInfo c = ChampionshipInfo.CreateNew(0);
		c.AdvancePhase(3, 1);
		c.AdvancePhase(2, 4);
		if (phase != ChampionshipInfo.ChampionshipPhase.GroupStage)
		{
			c.AdvancePhase(5, 0);
			for (int i = 0; i < 8; i++) c.quarter[i] = c.GetRandomNation();
			c.quarter[0] = c.playerNation;
			c.phase = ChampionshipInfo.ChampionshipPhase.Quarter;
			// The quarter draw is saved by hand, as the group pane does. The ladder rounds that
			// follow, at 4:2 each, write their own progress.
			c.Save();
			while (c.phase != phase) c.AdvancePhase(4, 2);
		}

		ChampionshipInfo l = ChampionshipInfo.CreateAndLoad();

		Assert.Equal(phase, l.phase);
		Assert.Equal(c.currentRound, l.currentRound);
		Assert.Equal(c.Won, l.Won);
		// The loaded championship must resolve the player's nation to the same object, not to an
		// equal copy.
		Assert.Same(c.playerNation, l.playerNation);
		Assert.Equal(new[] { c.currentPlayerScore, c.currentOpponentScore }, new[] { l.currentPlayerScore, l.currentOpponentScore });
		Assert.Equal(c.roundsWon, l.roundsWon);
		if (phase == ChampionshipInfo.ChampionshipPhase.GroupStage)
		{
			Assert.Equal(c.groupTeams.Select(t => t.ToString()), l.groupTeams.Select(t => t.ToString()));
			Assert.Same(c.groupTeams[3].nation, l.currentOpponent);	// the third group match is next
		}
		else Assert.Equal(c.quarter, l.quarter);
		if (phase >= ChampionshipInfo.ChampionshipPhase.Semi) Assert.Equal(c.semi, l.semi);
		if (phase >= ChampionshipInfo.ChampionshipPhase.Final) Assert.Equal(c.final, l.final);
	}
}
