using System;
using System.Linq;
using UnityEngine;
using Xunit;
using Object = UnityEngine.Object;

/// <summary>
/// Penalty matches (against the computer, training, the legacy tutorial) played through the host
/// from swipes and ball hits, and the scoring, round and swipe rules they rest on.
/// </summary>
public class MatchTests
{
	GameControllerPenalty control;

	/// <summary>The menu of a player past the first-run tutorial.</summary>
	static void Begin()
	{
		PlayerPrefs.DeleteAll();
		PlayerPrefs.SetInt("Tutorial", 1);
		PlayerPrefs.SetInt("NewsPaper1", 1);
		Global.initialized = false;
		Global.championship = null;
		Global.matchInfo = null;
		Global.PageLoaded = -1;
		Global.hasAcceptedMultiplayer = false;
		Host.Start();
		Host.Wait(3);
	}

	/// <summary>A penalty match against the computer through the Loader scene, as the menu starts one.</summary>
	void StartPenalty(GameRole firstRole = GameRole.Keeper)
	{
		Begin();
		Global.Player = Global.nations[3];
		Global.Opponent = Global.nations[5];
		MatchInfo.NewMatch(Global.Player, Global.Opponent);
		Host.Press("MMControl.LoadMatchChamp");
		Host.Wait(2);
		control = Active<GameControllerPenalty>();
		control.currentRole = firstRole; // the stadium's inspector value
		Host.Press("Loadgame.Play");
	}

	static T Active<T>() where T : MonoBehaviour
	{
		return Object.FindObjectsOfType(typeof(T)).Cast<T>().First(c => c.enabled);
	}

	static void WaitFor(Func<bool> done, float seconds = 10)
	{
		for (int i = 0; i < seconds * 30 && !done(); i++) Engine.Frame();
		Assert.True(done());
	}

	static Ball TheBall { get { return GameObject.Find("Ball").GetComponent<Ball>(); } }

	/// <summary>
	/// One kick in the current role: swipe when the controller takes one (as keeper, once the
	/// computer has run up), then the ball reaches the named objects in turn.
	/// </summary>
	void Kick(params string[] hits)
	{
		WaitFor(() => control.isReadyForSwipe);
		Host.Swipe(80, 150, 0.2f);
		WaitFor(() => !control.isReadyForSwipe);
		WaitFor(() => TheBall.isFired);
		foreach (string hit in hits) Host.Hit(hit);
	}

	static bool Shows(string text) { return Host.Screen().Contains(text); }

	/// <summary>
	/// A match against the computer, the player in goal first: five rounds of a kick each way,
	/// played out even once the result is beyond doubt (3-0 after three), then the result and the
	/// way back to the menu.
	/// </summary>
	[Fact]
	public void PenaltyMatchAgainstComputerIsPlayedToItsResultAndBackToMenu()
	{
		StartPenalty();
		string[] computer = { "Keeper", "Out", "Keeper", "Post", "Goal" }, player = { "Goal", "Goal", "Goal", "Post", "Goal" };
		for (int round = 0; round < 5; round++)
		{
			Assert.False(Shows("resultTitle: You won!"));
			Kick(computer[round]);
			Kick(player[round]);
		}
		Host.Wait(4);

		Assert.Equal("4.0.1.1.2.2", Global.matchInfo.ScoresToString());
		Assert.True(Shows("resultTitle: You won!"));
		Assert.True(Shows("resultScore: Bolivia 4 - 1 Brazil"));
		Assert.True(Shows("playerName: Bolivia"));
		Assert.True(Shows("opponentName: Brazil"));
		Assert.True(Shows("playerKicks: OOOXO"));
		Assert.True(Shows("opponentKicks: XXXXO"));
		Host.Press("UIControl.QuitToMainAction");
		Host.Wait(2);
		Assert.Equal("Menu", Application.loadedLevelName);
		Assert.Null(GameObject.Find("MenuLoader(Clone)"));
		Assert.Empty(Engine.Errors);
	}

	/// <summary>
	/// Each way a kick ends, booked from the player's side ("pG.pS.pM.oG.oS.oM") and named by the
	/// popup. A post gives the ball a second to go in; a ball that stops is a miss; hits after the
	/// result are ignored.
	/// </summary>
	[Theory]
	[InlineData(GameRole.Shooter, "Goal", "1.0.0.0.0.0", "Goal!")]
	[InlineData(GameRole.Shooter, "Keeper", "0.1.0.0.0.0", "Saved!")]
	[InlineData(GameRole.Shooter, "Out", "0.0.1.0.0.0", "Missed!")]
	[InlineData(GameRole.Shooter, "Post", "0.0.1.0.0.0", "Post!")]
	[InlineData(GameRole.Shooter, "Post Goal", "1.0.0.0.0.0", "Goal!")]
	[InlineData(GameRole.Shooter, "Goal Keeper Out", "1.0.0.0.0.0", "Goal!")]
	[InlineData(GameRole.Shooter, "", "0.0.1.0.0.0", "Missed!")]
	[InlineData(GameRole.Keeper, "Goal", "0.0.0.1.0.0", "Goal conceded")]
	[InlineData(GameRole.Keeper, "Keeper", "0.0.0.0.1.0", "Great save!")]
	[InlineData(GameRole.Keeper, "Out", "0.0.0.0.0.1", "Missed!")]
	[InlineData(GameRole.Keeper, "Post Keeper", "0.0.0.0.1.0", "Great save!")]
	public void EachKickIsBookedByHowTheBallEnds(GameRole role, string hits, string scores, string popup)
	{
		StartPenalty(role);
		Kick(hits.Split(' ', StringSplitOptions.RemoveEmptyEntries));
		WaitFor(() => Global.matchInfo.ScoresToString() != "0.0.0.0.0.0" && Shows("label: " + popup));

		Assert.Equal(scores, Global.matchInfo.ScoresToString());
		Assert.Empty(Engine.Errors);
	}

	/// <summary>
	/// SwipeController turns a finger drag into the shot: a drag under 20 px is a tap and cancels
	/// (the shooter may swipe again); otherwise the ball flies the swipe's way, lifted only by a
	/// drag more than 70 px high.
	/// </summary>
	[Theory]
	[InlineData(10, 10, 0, false)]
	[InlineData(-120, 200, -1, true)]
	[InlineData(120, 60, 1, false)]
	public void SwipeSetsTheShot(float dx, float dy, int side, bool lifted)
	{
		StartPenalty(GameRole.Shooter);
		WaitFor(() => control.isReadyForSwipe);
		Vector3 start = TheBall.transform.position;
		Host.Swipe(dx, dy, 0.2f);
		Host.Wait(1.5f);

		Vector3 flight = TheBall.transform.position - start;
		Assert.Equal(side != 0, TheBall.isFired);
		Assert.Equal(side == 0, control.isReadyForSwipe);
		Assert.Equal(side, Math.Sign(Mathf.Round(flight.x * 100)));
		Assert.Equal(lifted, flight.y > 0.01f);
		Assert.Empty(Engine.Errors);
	}

	/// <summary>
	/// A draw after five rounds goes to sudden death: one round at a time, the kick rows cleared,
	/// until a round ends with the scores apart. A win there unlocks "Hope smasher".
	/// </summary>
	[Fact]
	public void DrawGoesToSuddenDeathUntilARoundSeparatesTheSides()
	{
		StartPenalty();
		for (int kick = 0; kick < 10; kick++) Kick("Goal");
		WaitFor(() => Shows("label: Sudden death!"));
		Assert.True(Shows("playerKicks: -----"));
		Kick("Goal");
		Kick("Goal");
		WaitFor(() => Global.matchInfo.round == 6);
		Assert.False(Shows("resultTitle: You won!"));
		Kick("Keeper");
		Kick("Goal");
		WaitFor(() => Shows("resultTitle: You won!"));

		Assert.Equal("7.0.0.6.1.0", Global.matchInfo.ScoresToString());
		Assert.True(Shows("resultScore: Bolivia 7 - 6 Brazil"));
		Assert.Equal(1, PlayerPrefs.GetInt("Achievement_Hope smasher"));
		Assert.Empty(Engine.Errors);
	}

	/// <summary>
	/// Giving up from the pause menu loses 0-3 at once, and the abandoned turn does not play on
	/// behind the results; the results' restart starts a new match from 0-0.
	/// </summary>
	[Fact]
	public void GivingUpLosesTheMatchAndRestartBeginsAnew()
	{
		StartPenalty();
		Host.Wait(0.5f);
		Host.Run("key Escape");
		Host.Press("UIControl.GiveUpAction");
		Host.Wait(8);

		Assert.Equal("0.0.0.3.0.0", Global.matchInfo.ScoresToString());
		Assert.True(Shows("resultTitle: You lost!"));
		Assert.True(Shows("resultScore: Bolivia 0 - 3 Brazil"));
		Assert.Null(GameObject.Find("SwipeCanvas"));
		Assert.Equal(1f, Time.timeScale);

		Host.Press("UIControl.RestartMatchAction");
		Kick("Goal");
		WaitFor(() => Shows("opponentScore: 1"));
		Assert.Equal("0.0.0.1.0.0", Global.matchInfo.ScoresToString());
		Assert.False(control.ui.resultsPane.activeSelf);

		// A restart while that kick's result is still up: the old turn does not end in the new match.
		Host.Press("UIControl.RestartMatchAction");
		Host.Wait(2);
		Assert.Equal(GameRole.Keeper, control.currentRole);
		Assert.Equal("0.0.0.0.0.0", Global.matchInfo.ScoresToString());
		Assert.Empty(Engine.Errors);
	}

	/// <summary>The pause menu's swap, in a match: the turn starts again in the other role.</summary>
	[Fact]
	public void SwappingRolesRestartsTheTurnInTheOtherRole()
	{
		StartPenalty();
		WaitFor(() => control.isReadyForSwipe);
		Host.Press("UIControl.SwapRolesAction");
		Host.Wait(1);

		Assert.Equal(GameRole.Shooter, control.currentRole);
		Assert.True(control.isReadyForSwipe);
		Kick("Goal");
		WaitFor(() => Shows("playerScore: 1"));
		Assert.Equal("1.0.0.0.0.0", Global.matchInfo.ScoresToString());
		Assert.Empty(Engine.Errors);
	}

	/// <summary>
	/// Training from the menu: the player keeps the same role turn after turn until swapping,
	/// every kick is booked, no result ever ends it, and the pause menu leads back to the menu.
	/// </summary>
	[Fact]
	public void TrainingRepeatsARoleUntilSwappedAndLeavesToTheMenu()
	{
		Begin();
		Host.Press("MMControl.TrainingAction");
		Host.Wait(4);
		Host.Tap("nationPicks3");
		Host.Press("NationPickPane.NextAction");
		Host.Wait(4);
		Host.Press("StadiumPickPane.NextAction");
		WaitFor(() => Application.loadedLevelName == "Stadium01");
		control = Active<GameControllerTraining>();
		Kick("Keeper");
		Kick("Out");
		Host.Wait(2);
		Host.Press("UIControl.SwapRolesAction");
		Kick("Goal");
		Kick("Goal");
		Host.Wait(2);

		Assert.Equal(GameRole.Shooter, control.currentRole);
		Assert.Equal("2.0.0.0.1.1", Global.matchInfo.ScoresToString());
		Assert.False(Shows("resultTitle: You won!"));
		Assert.Equal(1, PlayerPrefs.GetInt("Achievement_Work it out"));
		Host.Run("key Escape");
		Host.Press("UIControl.QuitToMainAction");
		Host.Wait(2);
		Assert.Equal("Menu", Application.loadedLevelName);
		Assert.Equal(1f, Time.timeScale);
		Assert.Empty(Engine.Errors);
	}

	/// <summary>
	/// The legacy tutorial: shoot until a goal (a miss is "Try again"), then save the fixed shot,
	/// for which time stands still until the keeper swipes; then "Freshman" and back to the menu.
	/// </summary>
	[Fact]
	public void TutorialTeachesShootingThenSavingAndReturnsToTheMenu()
	{
		Begin();
		Host.Press("MMControl.AcceptTutorialPrompt");
		Host.Wait(2);
		control = Active<GameControllerTutorial>();
		Kick("Out");
		WaitFor(() => Shows("label: Try again"));
		Kick("Goal");
		Host.Wait(3);
		Assert.Equal(GameRole.Keeper, control.currentRole);
		Assert.Equal(0f, Time.timeScale);
		Kick("Keeper");
		WaitFor(() => Shows("label: Great save!"));
		Host.Wait(2);

		Assert.Equal(1, PlayerPrefs.GetInt("Achievement_Freshman"));
		Assert.Equal("Menu", Application.loadedLevelName);
		Assert.Empty(Engine.Errors);
	}
}
