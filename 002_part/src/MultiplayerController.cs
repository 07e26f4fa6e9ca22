using UnityEngine;
using System;
using System.Text;

/// <summary>
/// The game's multiplayer layer over the real-time platform (RealtimePlatform): the invitation and
/// its answer, the connection to the other player, and the messages between the two devices. The
/// platform delivers on the engine's frames, and a message goes to whoever listens at that moment.
/// </summary>
public static class MultiplayerController
{
	public enum MPState { None, Idle, Invited, Playing }

	public static event Action<Message> MessageReceivedEvent;
	public static event Action DataConnectionRequestedEvent;
	public static event Action DataConnectionEstablishedEvent;
	public static event Action DataConnectionTerminatedEvent;

	/// <summary>
	/// Set when the opponent's LoadedLevel arrives, even before this side's stadium has loaded.
	/// Cleared when the connection closes.
	/// </summary>
	public static bool opponentLoaded;
	/// <summary>
	/// The player who invited leads the match; the one who accepted follows.
	/// </summary>
	public static bool isLeader;
	public static string currentOpponentName;
	public static string currentOpponentDisplayName;

	static MPState mpState;

	static MultiplayerController()
	{
		RealtimePlatform.InvitationSent += InvitationSent;
		RealtimePlatform.InvitationReceived += delegate(string from) { Receive(MessageID.ChallengeReceived, from); };
		RealtimePlatform.InvitationAccepted += delegate(string by) { isLeader = true; Receive(MessageID.ChallengeAccepted, by); };
		RealtimePlatform.InvitationDeclined += delegate { Receive(MessageID.ChallengeRejected, ""); };
		RealtimePlatform.DataReceived += HandleDelayed;
		RealtimePlatform.Disconnected += ConnectionClosed;
	}

	/// <summary>
	/// Answering an invitation tells the inviter: from Invited, Playing accepts and Idle declines.
	/// </summary>
	public static MPState state {
		get { return mpState; }
		set {
			if (mpState == MPState.Invited && value == MPState.Playing) {
				isLeader = false;
				RealtimePlatform.Accept();
			}
			else if (mpState == MPState.Invited && value == MPState.Idle) {
				RealtimePlatform.Decline();
			}
			mpState = value;
		}
	}

	public static void Init()
	{
		// The screen stays on through the match.
		ToggleWake(true);
	}

	public static void SendMsg(MessageID id)
	{
		SendMsg(id, "");
	}

	public static void SendMsg(MessageID id, int data)
	{
		SendMsg(id, data.ToString());
	}

	public static void SendMsg(MessageID id, string data, bool reliable)
	{
		// The connection delivers every message, in order, so an unreliable one goes like any other.
		SendMsg(id, data);
	}

	/// <summary>
	/// A message travels as the text "id:data": the number of its MessageID, then its data.
	/// </summary>
	public static void SendMsg(MessageID id, string data)
	{
		RealtimePlatform.Send(Encoding.UTF8.GetBytes((int)id + ":" + data));
	}

	/// <summary>
	/// Reads a received "id:data" message and hands it on. DelayedMessage calls it after its
	/// simulated ping; the platform's data comes here directly.
	/// </summary>
	public static void HandleDelayed(byte[] bytes)
	{
		string text = Encoding.UTF8.GetString(bytes);
		int colon = text.IndexOf(':');
		Receive((MessageID)int.Parse(text.Substring(0, colon)), text.Substring(colon + 1));
	}

	static void Receive(MessageID id, string data)
	{
		if (id == MessageID.LoadedLevel) {
			opponentLoaded = true;
		}
		if (MessageReceivedEvent != null) {
			MessageReceivedEvent(new Message { id = id, data = data });
		}
	}

	static void InvitationSent()
	{
		// Waiting for the answer.
		mpState = MPState.Idle;
		if (DataConnectionRequestedEvent != null) {
			DataConnectionRequestedEvent();
		}
	}

	/// <summary>
	/// The other player has gone. Listeners hear of it only if an invitation or a match was on.
	/// </summary>
	static void ConnectionClosed()
	{
		bool wasOn = mpState != MPState.None;
		mpState = MPState.None;
		opponentLoaded = false;
		if (wasOn && DataConnectionTerminatedEvent != null) {
			DataConnectionTerminatedEvent();
		}
	}

	public static void SetOpponent(string s)
	{
		// The platform describes a player by name only.
		currentOpponentName = currentOpponentDisplayName = s;
	}

	public static void ToggleWake(bool b)
	{
		Screen.sleepTimeout = b ? SleepTimeout.NeverSleep : SleepTimeout.SystemSetting;
	}

	public static void CloseAllConnections()
	{
		mpState = MPState.None;
		opponentLoaded = false;
		RealtimePlatform.Leave();
	}

	public static void RequestAudioConnection()
	{
		// The platform has no voice channel: the connection already open is all there is.
		if (DataConnectionEstablishedEvent != null) {
			DataConnectionEstablishedEvent();
		}
	}

	public static void GetArena()
	{
		// A quick match in the arena: the platform's one other player is invited.
		RealtimePlatform.Invite();
	}
}
