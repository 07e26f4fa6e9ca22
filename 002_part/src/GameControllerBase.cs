using System;
using UnityEngine;

/// <summary>
/// Base of the penalty and challenge controllers: the match objects they share, the swipe and
/// ball-hit entry points, and the links to MultiplayerController's events.
///
/// It also starts the match. A stadium holds a controller for every mode, each on its own object.
/// In Awake, so before any controller's Start, the one that Global.matchInfo.gameMode names is
/// initialised with Global.matchInfo and every other one is disabled, so it never starts.
/// </summary>
public abstract class GameControllerBase : MonoBehaviour {
	public Ball ball;
	public Keeper keeper;
	public CameraControl cams;
	public AudioControl audioControl;
	public ResultsModels resultsModels;
	public Material resultsMaterial;

	public bool isReadyForSwipe;

	/// <summary>
	/// The physics step the menu sets (MMControl.Awake). Reset puts it back.
	/// </summary>
	public float baseFixedDeltaTime = 0.01f;

	// In the order of MatchInfo.GameMode: PenaltySP, PenaltyMP, ChallengeSP, ChallengeMP, Training,
	// Tutorial.
	static readonly Type[] modeControllers = {
		typeof(GameControllerPenalty), typeof(GameControllerPenaltyMP),
		typeof(GameControllerChallenge), typeof(GameControllerChallengeMP),
		typeof(GameControllerTraining), typeof(GameControllerTutorial)
	};

	void Awake() {
		if (GetType() != modeControllers[(int)Global.matchInfo.gameMode]) {
			enabled = false;
			return;
		}
		// The penalty controllers start through Init, the challenge ones through InitMatch.
		if (this is GameControllerPenalty) {
			((GameControllerPenalty)this).Init(Global.matchInfo);
		} else {
			InitMatch(Global.matchInfo);
		}
	}

	/// <summary>
	/// The single-player starts call this first. Nothing in it is shared by them yet.
	/// </summary>
	public virtual void InitMatch(MatchInfo matchInfo) {
	}

	public abstract bool SwipeStarted();
	public abstract void Swipe(Vector2 swipeVector, float swipeTime);
	public abstract void SwipeCancelled();
	public abstract void BallHit(GameTrigger.Type type);

	public virtual void MPSendStateString() {
	}

	//---------- Invitations during a single-player match ---------- //

	/// <summary>
	/// An invitation from another player reaches the match as a ChallengeReceived message. When the
	/// connection closes, the invitation is over.
	/// </summary>
	protected void RegisterForChallengeEvents() {
		MultiplayerController.MessageReceivedEvent += ChallengeMessageReceived;
		MultiplayerController.DataConnectionTerminatedEvent += MPChallengeTerminated;
	}

	void ChallengeMessageReceived(Message message) {
		if (message.id == MessageID.ChallengeReceived) {
			MPChallengeReceived(message.data);
		}
	}

	/// <summary>
	/// Records the inviter and keeps the screen on while the prompt waits, as the menu does.
	/// </summary>
	protected virtual void MPChallengeReceived(string challengeString) {
		MultiplayerController.SetOpponent(challengeString);
		MultiplayerController.ToggleWake(true);
		MultiplayerController.state = MultiplayerController.MPState.Invited;
	}

	protected virtual void MPChallengeTerminated() {
		MultiplayerController.state = MultiplayerController.MPState.None;
	}

	//---------- Multiplayer match ---------- //

	protected void RegisterForMultiEvents() {
		MultiplayerController.MessageReceivedEvent += MultiMessageReceived;
		MultiplayerController.DataConnectionTerminatedEvent += MPConnectionTerminated;
	}

	/// <summary>
	/// Drops the challenge events too: nothing else unregisters them.
	/// </summary>
	protected void UnregisterFromMultiEvents() {
		MultiplayerController.MessageReceivedEvent -= MultiMessageReceived;
		MultiplayerController.DataConnectionTerminatedEvent -= MPConnectionTerminated;
		MultiplayerController.MessageReceivedEvent -= ChallengeMessageReceived;
		MultiplayerController.DataConnectionTerminatedEvent -= MPChallengeTerminated;
	}

	void MultiMessageReceived(Message message) {
		// The controllers' MPMessageReceived has no LoadedLevel case: it means the opponent's
		// stadium has loaded. MultiplayerController has already set opponentLoaded.
		if (message.id == MessageID.LoadedLevel) {
			opponentLoadedLevel();
		} else {
			MPMessageReceived(message);
		}
	}

	protected virtual void MPMessageReceived(Message message) {
	}

	protected virtual void MPConnectionTerminated() {
	}

	protected virtual void opponentLoadedLevel() {
	}
}
