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

	[Fact]
	public void PenaltyMatchIsPlayedToItsEndWithTheSameScoreOnBothSides()
	{
		StartBoth();
		InviteAndPickNations(false, 3, 2, true);
		GameControllerPenaltyMP me = null;
		Assert.True(Until(() => (me = Object.FindObjectOfType<GameControllerPenaltyMP>()) != null && me.enabled, 10), "no multiplayer match");
		decimal wallet = Unibiller.GetCurrencyBalance("Money");
		// Every shot of mine goes in; the other player's go in until the last round.
		for (int turn = 0; turn < 10 && !me.ui.resultsPane.activeSelf; turn++) {
			Assert.True(Until(() => me.ui.swipeCanvas.activeSelf && !me.coinFlipModels.gameObject.activeSelf, 10), "turn " + turn + " never starts");
			Both(0.5f);
			bool shooting = me.currentRole == GameRole.Shooter;
			if (shooting) Host.Swipe(40, 200, 0.2f); else Other("swipe 40 200 0.2");
			Both(2);
			string target = shooting || turn < 8 ? "Goal" : "Keeper";
			if (shooting) Other("hit " + target); else Host.Hit(target);
			Assert.True(Until(() => !me.ui.swipeCanvas.activeSelf, 5), "turn " + turn + " never ends");
		}
		Assert.True(Until(() => me.ui.resultsPane.activeSelf, 5), "no result");
		Both(1);
		string mine = Global.nations[3].GetShareNationName(), theirs = Global.nations[2].GetShareNationName();
		Assert.Equal("resultScore: " + mine + " 5 - 4 " + theirs, Result(Host.Screen()));
		Assert.Equal("resultScore: " + theirs + " 4 - 5 " + mine, Result(Other("screen")));
		Assert.Equal(wallet + 100, Unibiller.GetCurrencyBalance("Money")); // the bet, won once
		Assert.Empty(Engine.Errors);
		Assert.DoesNotContain(otherLog, l => l.StartsWith("Error"));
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
		// My ball knocks a shield down; then the clock runs out.
		Both(2);
		Host.Swipe(40, 200, 0.2f);
		Both(1);
		Host.Hit("Shield");
		Assert.True(Until(() => Host.Screen().Contains("goalsPlayer: 20"), 70), "no result");
		Both(1);
		Assert.Contains("goalsOpponent: 0", Host.Screen());
		List<string> theirs = Other("screen");
		Assert.Contains("goalsPlayer: 0", theirs);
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
