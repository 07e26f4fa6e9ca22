using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.CompilerServices;
using UnityEngine;
using Xunit;
using Xunit.Abstractions;
using Object = UnityEngine.Object;

public class MultiplayerTests : IDisposable
{
	/// <summary>
	/// A free port for the platform, which reads it once, when the first menu starts: every test in
	/// this process, and each other player it starts, meets on it.
	/// </summary>
	[ModuleInitializer]
	internal static void UseFreePort()
	{
		TcpListener l = new TcpListener(IPAddress.Loopback, 0);
		l.Start();
		Environment.SetEnvironmentVariable("PENALTY_MP_PORT", ((IPEndPoint)l.LocalEndpoint).Port.ToString());
		l.Stop();
	}

	readonly ITestOutputHelper log;
	Process other;
	readonly BlockingCollection<string> otherOut = new BlockingCollection<string>();
	readonly List<string> otherLog = new List<string>();
	public MultiplayerTests(ITestOutputHelper log) { this.log = log; }

	/// <summary>Drops the connection, and the listeners that objects of earlier tests left behind.</summary>
	static void ForgetLastRun()
	{
		foreach (FieldInfo f in typeof(MultiplayerController).GetFields(BindingFlags.Static | BindingFlags.NonPublic))
			if (typeof(Delegate).IsAssignableFrom(f.FieldType)) f.SetValue(null, null);
		MultiplayerController.CloseAllConnections();
	}

	/// <summary>This player in-process, the other as a second host process, both returning players.</summary>
	void StartBoth()
	{
		ForgetLastRun();
		MultiplayerController.isLeader = false;
		Global.hasAcceptedMultiplayer = false;
		Global.lastPlayedNationNum = -1;
		PlayerPrefs.DeleteAll();
		PlayerPrefs.SetInt("Tutorial", 1);
		Unibiller.CreditBalance("Money", 500);
		Host.Start();
		string prefs = Path.Combine(Path.GetTempPath(), "mp-" + Guid.NewGuid() + ".prefs");
		File.WriteAllText(prefs, "i\tTutorial\t1\ns\tUnibill.balance.Money\t500\n");
		ProcessStartInfo psi = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, "Host.dll"))
			{ RedirectStandardInput = true, RedirectStandardOutput = true, UseShellExecute = false };
		psi.Environment["PENALTY_MP_NAME"] = "Bob";
		psi.Environment["PENALTY_PREFS"] = prefs;
		other = Process.Start(psi);
		other.OutputDataReceived += (s, e) => { if (e.Data != null) otherOut.Add(e.Data); };
		other.BeginOutputReadLine();
		Other("wait 0");
	}

	/// <summary>Runs a command on the other player and returns what it printed.</summary>
	List<string> Other(string command)
	{
		Send(command);
		return Ack();
	}
	void Send(string command) { other.StandardInput.WriteLine(command); other.StandardInput.WriteLine(); }
	List<string> Ack()
	{
		List<string> lines = new List<string>();
		string line;
		do {
			Assert.True(otherOut.TryTake(out line, 30000), "the other player stopped answering");
			lines.Add(line);
			otherLog.Add(line);
		} while (line != "> ");
		return lines;
	}

	/// <summary>Both players play on for the given seconds, a tenth at a time.</summary>
	void Both(float seconds)
	{
		for (float t = 0; t < seconds; t += 0.1f) { Send("wait 0.1"); Host.Wait(0.1f); Ack(); }
	}

	public void Dispose()
	{
		if (other != null) {
			try { other.Kill(true); } catch (InvalidOperationException) { }
			other.WaitForExit(5000);
			other.Dispose();
		}
		MultiplayerController.CloseAllConnections();
		foreach (string l in otherLog) if (l != "> " && l != "> wait 0.1") log.WriteLine(l);
	}

	/// <summary>One player invites from the main menu, the other accepts; each picks a nation and goes on.</summary>
	void InviteAndPickNations(bool iInvite, int mine, int theirs, bool bet = false)
	{
		Both(3);
		if (iInvite) Host.Run("invite"); else Other("invite");
		Both(1);
		if (iInvite) Other("press MMControl.MPChallengeAccept"); else Host.Press("MMControl.MPChallengeAccept");
		Both(2.5f);
		Host.Tap("nationPicks" + mine);
		Other("tap nationPicks" + theirs);
		Both(1);
		if (bet) {
			// The other player bets 100 coins and I meet the bet.
			Other("press BetsController.BetAction");
			Both(1);
			Host.Press("BetsController.AcceptAction");
			Both(1);
		}
		Host.Press("NationPickPane.NextAction");
		Other("press NationPickPane.NextAction");
	}

	/// <summary>Waits, both playing on, until the condition holds: false after the given seconds.</summary>
	bool Until(Func<bool> condition, float seconds)
	{
		for (float t = 0; t < seconds; t += 0.1f) { if (condition()) return true; Both(0.1f); }
		return condition();
	}

	string Result(IEnumerable<string> screen) { return screen.FirstOrDefault(l => l.StartsWith("resultScore: ")); }

	static bool TurnStarts(GameControllerPenaltyMP me) { return me.ui.swipeCanvas.activeSelf && !me.coinFlipModels.gameObject.activeSelf; }

	/// <summary>
	/// A penalty match with a bet of 100, I with nation 3, the other with 2; the other leads, or I
	/// lead and shoot first (the toss set by the random seed). Each turn the shooter's copy swipes
	/// and the keeper's says where the ball went, a goal when goal(turn, I shoot). Then my result
	/// is "mine - theirs", the other's the mirror, and my wallet is up by the bet, won once, and
	/// the given rewards.
	/// </summary>
	void PlayPenalty(bool iLeadAndShootFirst, Func<int, bool, bool> goal, string mine, string theirs, int rewards)
	{
		StartBoth();
		InviteAndPickNations(iLeadAndShootFirst, 3, 2, true);
		GameControllerPenaltyMP me = null;
		Assert.True(Until(() => (me = Object.FindObjectOfType<GameControllerPenaltyMP>()) != null && me.enabled, 10), "no multiplayer match");
		if (iLeadAndShootFirst) {
			UnityEngine.Random.seed = 0;
			Assert.True(Until(() => TurnStarts(me), 10));
			Assert.Equal(GameRole.Shooter, me.currentRole);
		}
		decimal wallet = Unibiller.GetCurrencyBalance("Money");
		for (int turn = 0; !me.ui.resultsPane.activeSelf; turn++) {
			Assert.True(Until(() => TurnStarts(me) || me.ui.resultsPane.activeSelf, 10), "turn " + turn + " never starts");
			if (me.ui.resultsPane.activeSelf) break;
			Both(0.5f);
			bool shooting = me.currentRole == GameRole.Shooter;
			if (shooting) Host.Swipe(40, 200, 0.2f); else Other("swipe 40 200 0.2");
			Both(2);
			string target = goal(turn, shooting) ? "Goal" : "Keeper";
			if (shooting) Other("hit " + target); else Host.Hit(target);
			Assert.True(Until(() => !me.ui.swipeCanvas.activeSelf, 5), "turn " + turn + " never ends");
		}
		Both(1);
		string m = Global.nations[3].GetShareNationName(), t = Global.nations[2].GetShareNationName();
		Assert.Equal("resultScore: " + m + " " + mine + " - " + theirs + " " + t, Result(Host.Screen()));
		Assert.Equal("resultScore: " + t + " " + theirs + " - " + mine + " " + m, Result(Other("screen")));
		Assert.Equal(wallet + 100 + rewards, Unibiller.GetCurrencyBalance("Money")); // the bet, won once
		Assert.Empty(Engine.Errors);
		Assert.DoesNotContain(otherLog, l => l.StartsWith("Error"));
	}

	[Fact]
	public void PenaltyMatchIsPlayedToItsEndWithTheSameScoreOnBothSides()
	{
		// Every shot of mine goes in; the other player's go in until the last round.
		PlayPenalty(false, (turn, shooting) => shooting || turn < 8, "5", "4", 0);
	}

	/// <summary>
	/// I lead and shoot first, so the other's copy gets my results just as its own last kick ends:
	/// 1-1 after five rounds, then the tie-breaker round is played once on both sides and ends
	/// 2-1, with "Tie breaker!" (50) on top of the bet.
	/// </summary>
	[Fact]
	public void PenaltyDrawGoesToSuddenDeathWhenTheLeaderShootsFirst()
	{
		PlayPenalty(true, (turn, shooting) => turn < 2 || turn >= 10 && shooting, "2", "1", 50);
	}

	[Fact]
	public void ChallengeMatchIsPlayedToItsEndWithTheSameScoreOnBothSides()
	{
		StartBoth();
		Both(3);
		Host.Press("MMControl.MultiAction");
		Both(1);
		Host.Press("MPModePickPane.ChallengeAction");
		Both(1);
		InviteAndPickNations(true, 3, 2);
		GameControllerChallengeMP me = null;
		Assert.True(Until(() => (me = Object.FindObjectOfType<GameControllerChallengeMP>()) != null && me.enabled, 10), "no multiplayer challenge");
		// My ball knocks a shield down (20), the other's replayed ball another (10); then the clock runs out.
		Both(2);
		Host.Swipe(40, 200, 0.2f);
		Both(1);
		Host.Hit("Shield");
		Other("swipe 40 200 0.2");
		Both(1);
		Host.Hit("Shield", 2, "BallOpponent");
		Both(1);
		Assert.Contains("ScoreText: 10", Other("screen"));
		Assert.True(Until(() => Host.Screen().Contains("goalsPlayer: 20"), 70), "no result");
		Both(1);
		Assert.Contains("goalsOpponent: 10", Host.Screen());
		List<string> theirs = Other("screen");
		Assert.Contains("goalsPlayer: 10", theirs);
		Assert.Contains("goalsOpponent: 20", theirs);
		Assert.Empty(Engine.Errors);
		Assert.DoesNotContain(otherLog, l => l.StartsWith("Error"));
	}

	[Fact]
	public void InvitationDuringASinglePlayerMatchLeadsToTheMultiplayerNationPick()
	{
		StartBoth();
		Both(3);
		Host.Press("MMControl.TrainingAction");
		Both(3);
		Host.Tap("nationPicks3");
		Host.Press("NationPickPane.NextAction");
		Both(4);
		Host.Press("StadiumPickPane.NextAction");
		Both(3);
		UIControl ui = Object.FindObjectOfType<GameControllerTraining>().ui;

		Other("invite");
		Assert.True(Until(() => ui.challengePrompt.activeSelf, 5), "no invitation offered");
		Assert.Equal("Bob", ui.challengePromptName.text);
		Host.Press("UIControl.MPChallengeAccept");
		NationPickPane pick = null;
		Assert.True(Until(() => (pick = Object.FindObjectOfType<NationPickPane>()) != null && pick.isMP && pick.gameObject.activeSelf, 10), "no multiplayer nation pick");
		Both(2);
		// The other player, on its own nation pick now, lets me have my nation.
		Host.Tap("nationPicks3");
		Assert.True(Until(() => Object.FindObjectOfType<MMControl>().selectedNation == 3, 3), "the pick is not answered");
		Assert.Empty(Engine.Errors);
		Assert.DoesNotContain(otherLog, l => l.StartsWith("Error"));
	}

	[Fact]
	public void PlayerLeavingAMatchIsSeenByTheOther()
	{
		StartBoth();
		InviteAndPickNations(true, 3, 2);
		GameControllerPenaltyMP me = null;
		Assert.True(Until(() => (me = Object.FindObjectOfType<GameControllerPenaltyMP>()) != null && me.enabled, 10), "no multiplayer match");
		Both(5);
		Assert.False(me.ui.opponentForfeitedOverlay.activeSelf);

		Other("press UIControl.QuitToMainAction");
		Assert.True(Until(() => me.ui.opponentForfeitedOverlay.activeSelf, 3), "the other player's leaving is not seen");
		Assert.Empty(Engine.Errors);
	}

	//---------- The protocol under the jobs: a bare connection stands for the other copy ----------

	static TcpClient Peer(out StreamReader read, out StreamWriter write)
	{
		ForgetLastRun();
		TcpClient peer = new TcpClient();
		peer.Connect(IPAddress.Loopback, int.Parse(Environment.GetEnvironmentVariable("PENALTY_MP_PORT")));
		peer.ReceiveTimeout = 5000;
		read = new StreamReader(peer.GetStream());
		write = new StreamWriter(peer.GetStream()) { NewLine = "\n", AutoFlush = true };
		Engine.Frame();
		return peer;
	}

	[Fact]
	public void MessagesCrossInOrderWithTheirIdsAndData()
	{
		StreamReader read;
		StreamWriter write;
		using (TcpClient peer = Peer(out read, out write)) {
			List<Message> got = new List<Message>();
			MultiplayerController.MessageReceivedEvent += got.Add;
			try {
				Message[] sent = {
					new Message { id = MessageID.LoadedLevel, data = "" },
					new Message { id = MessageID.Ready, data = "" },
					new Message { id = MessageID.ShooterSwipe, data = "-90000.144000.200" },
					new Message { id = MessageID.GameState, data = "7:0.5,1.25,-3:0,0,0:20:5:0:48:10" },
					new Message { id = MessageID.Results, data = "5.0.0.4.1.0" },
					new Message { id = MessageID.NationAvailable, data = "3" },
				};
				foreach (Message m in sent) MultiplayerController.SendMsg(m.id, m.data);
				// The other copy hands the very lines back, all in one piece.
				write.Write(string.Concat(sent.Select(m => read.ReadLine() + "\n")));
				for (int i = 0; i < 10 && got.Count < sent.Length; i++) Engine.Frame();

				Assert.Equal(sent.Select(m => m.id + " " + m.data), got.Select(m => m.id + " " + m.data));
				// Latched for a stadium that loads later.
				Assert.True(MultiplayerController.opponentLoaded);
			}
			finally {
				MultiplayerController.MessageReceivedEvent -= got.Add;
				MultiplayerController.CloseAllConnections();
			}
		}
	}
}
