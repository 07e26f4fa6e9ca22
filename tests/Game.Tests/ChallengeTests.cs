using System;
using System.Linq;
using UnityEngine;
using Xunit;
using Object = UnityEngine.Object;

/// <summary>
/// Ball mode and time mode: a level picked in the chapter panes, played in the stadium, and the
/// cups and unlocks it saves; then the rules they rest on.
/// </summary>
public class ChallengeTests : IDisposable
{
	const int BallLevel = 0, TimeLevel = 60;

	/// <summary>A returning player (no first-run story) with these prefs; the menu is up.</summary>
	static void StartMenu(params (string key, int value)[] prefs)
	{
		PlayerPrefs.DeleteAll();
		PlayerPrefs.SetInt("Tutorial", 1);
		PlayerPrefs.SetInt("NewsPaper1", 1);
		foreach (var p in prefs) PlayerPrefs.SetInt(p.key, p.value);
		Global.PageLoaded = Global.Challenge = -1;
		Global.matchInfo = null;
		Global.initialized = false;
		Host.Start();
	}

	/// <summary>The chapter left open and the loaded counters would steer the next test's menu.</summary>
	public void Dispose()
	{
		Global.PageLoaded = Global.Challenge = -1;
		Global.initialized = false;
	}

	/// <summary>
	/// Mode pane, first chapter card (the ball pane's five cards are made before the time pane's),
	/// the level's tile, then Play on the Loader screen.
	/// </summary>
	static void PlayLevel(int level)
	{
		Host.Press(level < 60 ? "MainPane.BallModeAction" : "MainPane.TimeModeAction");
		Host.Wait(2);
		Host.Tap("Stage(Clone)", level < 60 ? 1 : 6);
		Host.Wait(3);
		Host.Tap("Challange(Clone)", level % 12 + 1);
		Host.Wait(4);
		Host.Press("Loadgame.Play");
		Host.Wait(1);
	}

	/// <summary>A kick that reaches the named objects (the n-th shield, the goal...).</summary>
	static void Shot(params (string name, int n)[] hits)
	{
		Host.Swipe(0, 200, 0.2f);
		Host.Frames(2);
		foreach (var h in hits) Host.Hit(h.name, h.n);
		Host.Wait(0.5f);
	}
	internal static void ShieldShot(int n) { Shot(("Shield", n), ("Goal", 1)); }
	static void Miss() { Shot(("Out", 1)); }

	static string Text(string name) { return Object.FindObjectsOfType(typeof(TextMesh)).Cast<TextMesh>().First(t => t.name == name).text; }
	static int Pref(string key) { return PlayerPrefs.GetInt(key, -1); }
	static decimal Wallet() { return Unibiller.GetCurrencyBalance("Money"); }

	[Fact]
	public void BallModeLevelSavesCupsAndOpensTheNextLevel()
	{
		StartMenu();
		PlayLevel(BallLevel);
		Assert.Equal("5", Text("ballsLeft"));

		for (int i = 1; i <= 3; i++) ShieldShot(i);
		Host.Wait(3);

		Assert.Equal("Menu", Application.loadedLevelName);
		Assert.Contains("LabelUp_text: you won!", Host.Screen());
		Assert.Equal(2, Pref("trophy0"));
		Assert.Equal(3, Global.CupsBallMode);
		Assert.Equal(3, Pref("CupsBallMode"));
		Assert.Equal(1, Pref("MasterInRowBallMode"));
		Host.Press("WinPopup.Continue");
		Host.Wait(4);
		BallModeChallengePicker[] tiles = Object.FindObjectsOfType(typeof(BallModeChallengePicker)).Cast<BallModeChallengePicker>().OrderBy(p => p.challengeNum).ToArray();
		Assert.Equal(new[] { false, false, true }, tiles.Take(3).Select(p => p.padlock.activeSelf));
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void TimeModeLevelSavesCupsAndOpensTheNextLevel()
	{
		StartMenu();
		PlayLevel(TimeLevel);
		for (int i = 0; i < 6; i++)
		{
			ShieldShot(i % 3 + 1);
			if (i == 2) Host.Wait(3);
		}
		Assert.Equal("60", Text("ScoreText"));
		Host.Wait(65);

		Assert.Equal("Menu", Application.loadedLevelName);
		Assert.Contains("LabelUp_text: you won!", Host.Screen());
		Assert.Equal(1, Pref("trophy60"));
		Assert.Equal(2, Global.CupsTimeMode);
		Assert.Equal(2, Pref("CupsTimeMode"));
		Assert.Equal(1, Pref("unlockedStage5Challenge"));
		Assert.Empty(Engine.Errors);
	}

	/// <summary>
	/// Three shields and five balls: each ball left over is a cup more. A replay adds to the
	/// cup count, the Exp and the stored count only the ranks not won before; the three-cup streak
	/// resets below three cups.
	/// </summary>
	[Theory]
	[InlineData(1, -1, 2, 1, 2)]
	[InlineData(2, -1, 1, 0, 1)]
	[InlineData(2, 1, 1, 1, 2)]
	[InlineData(0, 0, 3, 2, 3)]
	public void BallModeCupsCountTheBallsLeft(int misses, int rankBefore, int cups, int rank, int cupsTotal)
	{
		StartMenu(("trophy0", rankBefore), ("CupsBallMode", rankBefore + 1), ("WinChallenge0", rankBefore + 1), ("MasterInRowBallMode", 4));
		PlayLevel(BallLevel);
		for (int i = 0; i < misses; i++) Miss();
		for (int i = 1; i <= 3; i++) ShieldShot(i);
		Host.Wait(3);

		Assert.Equal(rank, Pref("trophy0"));
		Assert.Equal(cupsTotal, Pref("CupsBallMode"));
		Assert.Equal(Math.Max(cups, rankBefore + 1), Pref("WinChallenge0"));
		Assert.Equal(Math.Max(0, cups - rankBefore - 1), Global.Exp);
		Assert.Equal(cups == 3 ? 5 : 0, Pref("MasterInRowBallMode"));
		Assert.Empty(Engine.Errors);
	}

	/// <summary>
	/// Two shields in one shot, then the last one by a ball that goes out: the level ends there,
	/// and two balls used are three cups too.
	/// </summary>
	[Fact]
	public void LastShieldEndsTheLevelWhereverTheBallGoes()
	{
		StartMenu();
		PlayLevel(BallLevel);
		Shot(("Shield", 1), ("Shield", 2), ("Goal", 1));
		Shot(("Shield", 3), ("Out", 1));
		Host.Wait(3);

		Assert.Equal("Menu", Application.loadedLevelName);
		Assert.Equal(2, Pref("trophy0"));
		Assert.Equal(3, Pref("WinChallenge0"));
		Assert.Empty(Engine.Errors);
	}

	/// <summary>
	/// Out of balls with shields standing: no coins, no offer; with coins the offer comes, but a
	/// purchase the wallet can no longer pay is refused. Either way the match ends without cups.
	/// </summary>
	[Theory]
	[InlineData(0, 0)]
	[InlineData(150, 100)]
	public void RunningOutOfBallsEndsTheMatch(int coins, int spentBeforeBuying)
	{
		StartMenu();
		Unibiller.CreditBalance("Money", coins);
		PlayLevel(BallLevel);
		ShieldShot(1);
		for (int i = 0; i < 4; i++) Miss();
		if (coins > 0)
		{
			Host.Wait(2);
			Assert.Equal("Stadium01", Application.loadedLevelName);
			Unibiller.DebitBalance("Money", spentBeforeBuying);
			Host.Press("SPPowerupPopup.BuyAction");
		}
		Host.Wait(3);

		Assert.Equal("Menu", Application.loadedLevelName);
		Assert.DoesNotContain("LabelUp_text: you won!", Host.Screen());
		Assert.Equal(-1, Pref("trophy0"));
		Assert.Equal(-1, Pref("unlockedStage0Challenge"));
		Assert.Equal(0, Global.CupsBallMode);
		Assert.Equal(coins - spentBeforeBuying, Wallet());
		Assert.Empty(Engine.Errors);
	}

	/// <summary>
	/// 150 coins buy three balls (ball mode) or 15 seconds (time mode, score under gold at 0:00),
	/// and the match goes on to a one-cup win.
	/// </summary>
	[Theory]
	[InlineData(BallLevel)]
	[InlineData(TimeLevel)]
	public void CoinsBuyMoreBallsOrTime(int level)
	{
		StartMenu();
		Unibiller.CreditBalance("Money", 150);
		PlayLevel(level);
		if (level == BallLevel)
		{
			for (int i = 0; i < 5; i++) Miss();
			Host.Press("SPPowerupPopup.BuyAction");
			Host.Frames(1);
			Assert.Equal("3", Text("ballsLeft"));
			for (int i = 1; i <= 3; i++) ShieldShot(i);
			Host.Wait(3);
		}
		else
		{
			for (int i = 1; i <= 3; i++) ShieldShot(i);
			Host.Wait(65);
			Host.Press("SPPowerupPopup.BuyAction");
			Host.Frames(1);
			Assert.Equal("0:15", Text("timeControl"));
			Host.Wait(18);
		}

		Assert.Equal("Menu", Application.loadedLevelName);
		Assert.Equal(0, Pref("trophy" + level));
		Assert.Equal(0m, Wallet());
		Assert.Empty(Engine.Errors);
	}

	/// <summary>
	/// Level 60 (three medium shields) asks 30, 60 and 90 in the minute; the match ends at 0:00
	/// with the cups the score reached, none below 30 (the streak then stays as it was).
	/// </summary>
	[Theory]
	[InlineData(2, 0, 4)]
	[InlineData(3, 1, 0)]
	[InlineData(9, 3, 5)]
	public void TimeModeCupsCountTheScore(int hits, int cups, int streak)
	{
		StartMenu(("MasterInRowTimeMode", 4));
		PlayLevel(TimeLevel);
		for (int i = 0; i < hits; i++)
		{
			ShieldShot(i % 3 + 1);
			if (i % 3 == 2) Host.Wait(3);
		}
		Host.Wait(65);

		Assert.Equal("Menu", Application.loadedLevelName);
		Assert.Equal(cups - 1, Pref("trophy60"));
		Assert.Equal(cups, Global.CupsTimeMode);
		Assert.Equal(cups > 0 ? 1 : -1, Pref("unlockedStage5Challenge"));
		Assert.Equal(streak, Pref("MasterInRowTimeMode"));
		Assert.Empty(Engine.Errors);
	}

	/// <summary>Once, twice and three times every shield's reward; boxes don't count.</summary>
	[Theory]
	[InlineData(61, 30, 60, 90)]
	[InlineData(84, 50, 100, 150)]
	[InlineData(96, 80, 160, 240)]
	[InlineData(119, 70, 140, 210)]
	public void TimeModeCupScoresComeFromTheShields(int level, int copper, int silver, int gold)
	{
		Level l = LevelController.Levels[level];
		l.SetBias();
		Assert.Equal(new[] { copper, silver, gold }, new[] { l.Copper, l.Silver, l.Gold });
	}

	[Fact]
	public void LevelTableHoldsSixtyBallLevelsThenSixtyTimeLevels()
	{
		Assert.Equal(120, LevelController.Levels.Count);
		for (int i = 0; i < 120; i++)
		{
			Level l = LevelController.Levels[i];
			Assert.Equal(i < 60 ? LevelMode.OnlyBallsMode : LevelMode.OnlyTimeMode, l.levelMode);
			Assert.Equal(i % 60, l.LevelNumber);
			Assert.Equal(l.Obstacles.Count(o => o == ObstacleType.SmallShield || o == ObstacleType.MediumShield), l.Count);
		}
	}

	/// <summary>
	/// Each moving obstacle keeps the same swing: over the second half minute it still comes back
	/// to where the level put it and reaches no farther than in the first (a chain that drifts or
	/// stops fails). Steps, mirrors, out-of-phase starts, long chains and circles.
	/// </summary>
	[Fact]
	public void ObstacleMovementsReturnToTheirStart()
	{
		StartMenu();
		foreach (int level in new[] { 4, 22, 34, 39, 45, 48, 56 })
		{
			MatchInfo.NewChallengeMatch(0, 0, level).StartMatch();
			Host.Frames(2);
			Transform[] shields = GameObject.Find("_LevelController").GetComponentsInChildren<SPShield>().Select(s => s.transform).ToArray();
			Vector3[] start = shields.Select(t => t.position).ToArray();
			float[,] near = new float[2, shields.Length], far = new float[2, shields.Length];
			for (int f = 0; f < 1800; f++)
			{
				Engine.Frame();
				for (int k = 0, w = f / 900; k < shields.Length; k++)
				{
					float d = Vector3.Distance(shields[k].position, start[k]);
					near[w, k] = f % 900 == 0 ? d : Math.Min(near[w, k], d);
					far[w, k] = Math.Max(far[w, k], d);
				}
			}
			Assert.Contains(Enumerable.Range(0, shields.Length), k => far[0, k] > 0.5f);
			for (int k = 0; k < shields.Length; k++)
			{
				Assert.True(near[1, k] < 0.02f, "level " + level + " shield " + k + " ends " + near[1, k] + " off its start");
				Assert.Equal(far[0, k], far[1, k], 2);
			}
		}
		Assert.Empty(Engine.Errors);
	}

	/// <summary>
	/// Level 1 has three shields and six boxes. A box costs 5 points on its first hit only and is
	/// not a shield: the match ends on the third shield, with one ball left (two cups).
	/// </summary>
	[Fact]
	public void BoxesCostPointsOnceAndAreNoShields()
	{
		StartMenu(("unlockedStage0Challenge", 1));
		PlayLevel(1);
		Shot(("Box", 1), ("Box", 1), ("Goal", 1));
		Assert.Equal("-5", Text("ScoreText"));
		ShieldShot(1);
		ShieldShot(2);
		Host.Wait(2);
		Assert.Equal("Stadium01", Application.loadedLevelName);
		ShieldShot(3);
		Assert.Equal("25", Text("ScoreText"));
		Host.Wait(3);

		Assert.Equal("Menu", Application.loadedLevelName);
		Assert.Equal(1, Pref("trophy1"));
		Assert.Equal(2, Pref("WinChallenge1"));
		Assert.Empty(Engine.Errors);
	}

	/// <summary>
	/// A can (placed as LevelController.Init places one; no level of the table has one) pays its
	/// reward, twice that when the ball came off the post.
	/// </summary>
	[Fact]
	public void CansPayDoubleOffThePost()
	{
		StartMenu();
		PlayLevel(TimeLevel);
		LevelController levels = Object.FindObjectOfType<LevelController>();
		Transform can = (Transform)Object.Instantiate(levels.can);
		can.parent = levels.transform;
		can.FindChild("trashcanplastic").GetComponent<SPTrashcan>().reward = 30;
		Host.Frames(1);

		Shot(("trashcanplastic", 1), ("Goal", 1));
		Assert.Equal("30", Text("ScoreText"));
		Host.Wait(2);
		Shot(("Post", 1), ("trashcanplastic", 1));
		Assert.Equal("90", Text("ScoreText"));
		Assert.Empty(Engine.Errors);
	}
}
