using UnityEngine;



/// <summary>
/// In-match display of the penalty modes: match status, pause menu, popups, multiplayer overlays
/// and the match results.
/// </summary>
public class UIControl : MonoBehaviour {

	public GameControllerPenalty control;
	public GameObject hud, menu, swipeCanvas, challengePrompt, opponentForfeitedOverlay;
	public TextMesh challengePromptName;
	public SPMatchStatus matchStatus;
	public PowerIndicator powerIndicator;
	public ShotResultPopup shotResultPopup;
	public BetsPopup betsPopup;
	public UITutorial tutorial;

	// Overlays whose text is the message they show.
	public TextMesh waitingForOpponent, loading, youForfeited, opponentForfeited, timeout;

	public GameObject resultsPane, restartButton;
	public TextMesh resultTitle, resultScore;

	bool wasReadyForSwipe;

	public void Init (MatchInfo matchInfo)
	{
		matchStatus.SetNations(matchInfo.player, matchInfo.opponent);

		menu.SetActive(false);
		challengePrompt.SetActive(false);
		resultsPane.SetActive(false);
		waitingForOpponent.gameObject.SetActive(false);
		youForfeited.gameObject.SetActive(false);
		opponentForfeitedOverlay.SetActive(false);
		opponentForfeited.text = "Your opponent left the match";
		TimeoutHide();
		// A multiplayer match stays behind the loading screen until both sides are ready.
		ToggleLoading(matchInfo.isMP);
	}

	public void Reset ()
	{
		matchStatus.Reset();
		resultsPane.SetActive(false);
		Toggle(false);
	}

	/// <summary>
	/// Shows or hides the match HUD. The power indicator goes with it.
	/// </summary>
	public void Toggle (bool e)
	{
		hud.SetActive(e);
		powerIndicator.gameObject.SetActive(e);
	}

	public void TurnResult (bool isPlayer, int round, bool goal)
	{
		matchStatus.SetBallResult(isPlayer, round, goal);
	}

	public void StartExtraRound ()
	{
		matchStatus.StartExtraRound();
	}

	/// <summary>
	/// allowRestart shows the restart button; a championship match can only go back to the menu.
	/// </summary>
	public void ShowMatchResults (MatchInfo matchInfo, bool allowRestart)
	{
		Toggle(false);
		swipeCanvas.SetActive(false);

		resultsPane.SetActive(true);
		restartButton.SetActive(allowRestart);
		resultTitle.text = matchInfo.HasPlayerWon() ? "You won!" : "You lost!";
		resultScore.text = matchInfo.player.GetShareNationName() + " " + matchInfo.playerGoals + " - "
			+ matchInfo.opponentGoals + " " + matchInfo.opponent.GetShareNationName();
	}

	public void ShowChallengePrompt (string challengerName)
	{
		challengePromptName.text = challengerName;
		challengePrompt.SetActive(true);
	}

	public void ToggleWaitingForOpponent (bool e)
	{
		waitingForOpponent.text = "Waiting for opponent...";
		waitingForOpponent.gameObject.SetActive(e);
	}

	public void ToggleLoading (bool e)
	{
		loading.text = "Loading...";
		loading.gameObject.SetActive(e);
	}

	public void ShowYouForfeited ()
	{
		youForfeited.text = "You left the match";
		youForfeited.gameObject.SetActive(true);
	}

	/// <summary>
	/// Seconds left for the multiplayer shooter to swipe.
	/// </summary>
	public void TimeoutTick (int seconds)
	{
		timeout.text = seconds.ToString();
		timeout.gameObject.SetActive(true);
	}

	public void TimeoutHide ()
	{
		timeout.gameObject.SetActive(false);
	}

	//---------- Button Actions --------- //

	/// <summary>
	/// Pausing keeps the controller's timescale (slow motion included) for Resume, and blocks swipes
	/// until the menu closes.
	/// </summary>
	public void ShowMenuAction ()
	{
		if (!menu.activeSelf) {
			menu.SetActive(true);
			control.Pause();
			wasReadyForSwipe = control.isReadyForSwipe;
			control.isReadyForSwipe = false;
		} else {
			HideMenuAction();
		}
	}

	public void HideMenuAction ()
	{
		menu.SetActive(false);
		control.Resume();
		control.isReadyForSwipe = wasReadyForSwipe;
	}

	void RestartMatchAction ()
	{
		if (menu.activeSelf) {
			HideMenuAction();
		}
		resultsPane.SetActive(false);
		control.RestartMatch();
	}

	void GiveUpAction ()
	{
		HideMenuAction();
		control.GiveUpAction();
	}

	void SwapRolesAction ()
	{
		control.SwapRolesAndRestart();
	}

	/// <summary>
	/// Back to the menu: from the pause menu, the results and the forfeit overlays.
	/// </summary>
	void QuitToMainAction ()
	{
		Time.timeScale = 1;
		control.LeaveMatch();
	}

	void MPChallengeAccept ()
	{
		challengePrompt.SetActive(false);
		control.MPChallengeAccepted();
	}

	void MPChallengeReject ()
	{
		challengePrompt.SetActive(false);
		control.MPChallengeRejected();
	}
}
