/*
 * In-match HUD controller: picks the ball or time panel for the level mode, runs the countdown
 * timer, pauses through the menu, handles the restart and next-challenge buttons, and forwards
 * results to SPResultPane. The timer chains Invoke("TimeCount", 1) calls and reads the remaining
 * time back from the timeControl text, so SetupTimer must write that text before counting starts.
 * The subscription to DataConnectionTerminatedEvent made in Init is removed in OnDestroy.
 */
using System.Collections;
using UnityEngine;



public class SPUIControl : MonoBehaviour {

	public GameControllerChallenge control;
	public LevelController levelController;
    public int minutes;
    public int seconds;
	public GameObject menu, swipeCanvas, MPMatchStatus;
	public TextMesh ballsLeft, timeControl, ScoreText;
	public SwipeController swipeControl;
	public SPMatchStatus matchStatus;
	public SPResultPane resultsPane;
	public PowerIndicator powerIndicator;
	public ShotResultPopup shotResultPopup;
	public GameObject challengePrompt, BallModeUI, TimeModeUI;
	public TextMesh challengePromptName;
	public Material[] fontTime;
	public GameObject restartButton, backToMenu;
	public SPChallengePopup popup;

    public SPPowerupPopup powerupPopup;
	public AudioSource SndHeartBeat;

	Hashtable shareDialogParams;
    
    public bool opponentLeftMatch;

	public BetsPopup betsPopup;
	
	public void Init (MatchInfo matchInfo)
	{
		// BallsAndTimeMode matches neither case, so both panels keep their scene state.
		switch(levelController.currentLevelMode) {
		case LevelMode.OnlyBallsMode:
			BallModeUI.SetActive(true);
			TimeModeUI.SetActive(false);
			break;
		case LevelMode.OnlyTimeMode:
			BallModeUI.SetActive(false);
			TimeModeUI.SetActive(true);
			break;
		}

		if (matchInfo.isMP) {
			resultsPane.nextChallenge.gameObject.SetActive(false);
			resultsPane.MPPlayAgain.gameObject.SetActive(false);
			restartButton.SetActive(false);
		} else {
			
		}
        
		shareDialogParams = new Hashtable();
        // Paired with the removal in OnDestroy so that the static event keeps no reference to a
        // destroyed controller.
        MultiplayerController.DataConnectionTerminatedEvent += DataTerminated;
	}

    void OnDestroy()
    {
        MultiplayerController.DataConnectionTerminatedEvent -= DataTerminated;
    }

    void DataTerminated()
    {
        opponentLeftMatch = true;
    }
	
	public void ShowMatchResults (MatchInfo matchInfo, int score)
	{
		Toggle(false);
		MPMatchStatus.SetActive(false);
        resultsPane.ShowResults(matchInfo, score);
	}

	public void ShowMPMatchResult (MatchInfo matchInfo, int score, int opponentScore, bool isHost)
	{
		Toggle(false);
		MPMatchStatus.SetActive(false);
		resultsPane.MultiplayerResult(matchInfo, score, opponentScore, isHost);
	}

	public void Toggle (bool e)
	{

		// used to toggle UI : disabled now
	}
	
    public void SetupTimer()
    {
        
		// Cancelling first leaves at most one pending TimeCount chain.
		CancelInvoke("TimeCount");

        if (control.levelController.currentLevelMode == LevelMode.BallsAndTimeMode || control.levelController.currentLevelMode == LevelMode.OnlyTimeMode) {
            // Seconds under 10 get a leading zero, so 1 minute and 5 seconds show "1:05".
            if (seconds > 9){
                timeControl.text = minutes.ToString() + ":" + seconds.ToString();
            }
            else{
                timeControl.text = minutes.ToString() + ":0" + seconds.ToString();
            }
        }
        
        if (!IsInvoking("TimeCount"))
            Invoke("TimeCount", 1);
    }

	public void Reset ()
	{

		CancelInvoke("TimeCount");
        Toggle(false);
	}
    
	//---------- Button Actions --------- //

    private void QuitToMainAction()
    {
        control.LeaveMatch();
    }
    
	public void ShowMenuAction(){

		if (!menu.activeSelf) {
			menu.SetActive(true);
			// A timeScale of 0 also halts the scaled-time Invoke timer, so the countdown pauses
			// while the menu is open.
			Time.timeScale = 0;
			control.isReadyForSwipe = false;
		} else {
			HideMenuAction();
		}
	}

	public void HideMenuAction(){
		
		menu.SetActive(false);
		Time.timeScale = 1;
		control.isReadyForSwipe = true;
	}

	private void RestartMatchAction()
	{
		CancelInvoke("TimeCount");
		// Seeds the next SetupTimer with 1:00.
		minutes = 1;
		seconds = 00;
		if (!control.IsMp()) {
			control.CancelInvoke("FinishMatch");
			control.restartFromUI = true;
			control.ball.Reset();
			control.RestartMatch();

		} else {
			// A multiplayer restart clears both bets and asks the opponent to start; the match
			// begins at once only if the opponent has already loaded.
			Global.myBetValue = 0;
			Global.opponentBetValue = 0;
			MultiplayerController.SendMsg(MessageID.MatchStartRequest);
			control.isPlayerReady = true;
			control.InitTurn();
			StopCoroutine("ChangeTimescaleToRealtime");
			CancelInvoke("LaunchRandomBall");

			if (MultiplayerController.opponentLoaded)
				control.StartMatch();
		}
		
	}
	
	private void NextMatchAction()
	{
		// A change of level mode needs another stadium scene. The scene number is stadiumNum + 1
		// padded to two digits, so OnlyBallsMode loads Stadium03, OnlyTimeMode loads Stadium01 and
		// BallsAndTimeMode loads Stadium02. Past challenge 33 the player leaves to the main menu
		// instead.
		if (levelController.currentLevelMode != LevelController.Levels [Global.matchInfo.challengeNum + 1].levelMode) {
			if (Global.matchInfo.challengeNum + 1 > 33)
			{
				QuitToMainAction();
				return;
			}
            ++Global.matchInfo.challengeNum;
				
			int challengeNum = Global.matchInfo.challengeNum;
			if (LevelController.Levels [challengeNum].levelMode == LevelMode.OnlyBallsMode)
				Global.matchInfo.stadiumNum = 2;
			else if (LevelController.Levels [challengeNum].levelMode == LevelMode.OnlyTimeMode)
				Global.matchInfo.stadiumNum = 0;
			else if (LevelController.Levels [challengeNum].levelMode == LevelMode.BallsAndTimeMode)
				Global.matchInfo.stadiumNum = 1;
			
			Application.LoadLevel(string.Format("Stadium{0:00}", Global.matchInfo.stadiumNum + 1));
            
		} else {
			
			if (Global.matchInfo.challengeNum + 1 > 33)
			{
				QuitToMainAction();
				return;
			}
			// With the same mode, the current scene is reused and only the challenge number
			// advances.
			++Global.matchInfo.challengeNum;
			control.RestartMatch();
		}
	}
	
	private void LeaveGameAction()
	{
		control.LeaveMatch();
	}

	public void SetTimer(int min, int sec)
	{
		int minu = min;
		int sek = sec;
		
		if (sek > 9)
			timeControl.text = minu.ToString() + ":" + sek.ToString();
		else
		{
			// Under 10 seconds the label switches to the fontTime[1] material.
			timeControl.renderer.material = fontTime[1];
			timeControl.text = minu.ToString() + ":0" + sek.ToString();
		}
	}

    public void TimeCount()
    {
        // A call made while another TimeCount is still pending returns here, so it does not start
        // a second chain.
        if (IsInvoking("TimeCount"))
            return;
		if(control.levelController.currentLevelMode == LevelMode.BallsAndTimeMode || control.levelController.currentLevelMode == LevelMode.OnlyTimeMode){
		    
            // The label text is the source of truth: "1:00" becomes "0:59" on the next tick, and
            // "0:10" becomes "0:09" with a heartbeat and a pulse.
            int minu = int.Parse(timeControl.text.Split(':')[0]);
			int sek = int.Parse(timeControl.text.Split(':')[1]);

            if (sek > 0)
			{
				sek--;
				if (sek > 9){
					timeControl.text = minu.ToString() + ":" + sek.ToString();
				}
				else
				{
					SndHeartBeat.volume = Options.soundVolume * 2.0f;
					SndHeartBeat.Play();
					timeControl.renderer.material = fontTime[1];
					// The scale tweens pulse the label around a base scale of 0.015, up to 1.2
					// times that base.
					iTween.ScaleTo(timeControl.gameObject, iTween.Hash("scale", Vector3.one * 0.015f * 1.2f, "time", 0.4f, "delay", 0.6f, "easetype", iTween.EaseType.easeInQuint));
					iTween.ScaleTo(timeControl.gameObject, iTween.Hash("scale", Vector3.one * 0.015f, "time", 0.4f, "easetype", iTween.EaseType.easeOutQuint));
					timeControl.text = minu.ToString() + ":0" + sek.ToString();
				}
	            Invoke("TimeCount", 1);
			}
			else if (minu > 0)
			{
					minu--;
					sek = 59;
					timeControl.text = minu.ToString() + ":" + sek.ToString();
					Invoke("TimeCount", 1);
			} else if(!control.IsMp()) {
                // At 0:00 in single player, a score under the gold target with at least 150 Money
                // opens the powerup offer instead of ending the match, and no further tick is
                // scheduled.
                if (control.Score < control.levelController.currentGold && Unibiller.GetCurrencyBalance("Money") >= 150)
                {
                    ShowPowerupPopup(1);
                }
                else
                {
                    control.FinishMatch();
                }
		    } else {
		        // In multiplayer a tie adds 15 s of extra time instead of ending the match.
		        if(control.Score == control.MinionScore) control.AddTime(15);
		        else control.FinishMatch();
		    }
		} else {
            
        }
    }

	public void SetBallsLeft (int amount)
	{
		ballsLeft.text = amount.ToString();
	}

	public void HideBallsLeft ()
	{
		ballsLeft.text = string.Empty;
	}

	public void HideNextButton ()
	{
        resultsPane.nextChallenge.SetActive(false);
		resultsPane.MPPlayAgain.SetActive(false);
	}

	public void ShowNextButton ()
	{
		// Activates nextChallenge itself by going through the parent of its first child.
		GameObject next = resultsPane.nextChallenge.transform.GetChild(0).gameObject;
		next.transform.parent.gameObject.SetActive(true);
	}

	public void ShowChallengePrompt (string challengerName)
	{
		challengePromptName.text = challengerName;
		challengePrompt.SetActive(true);
	}

	void MPChallengeAccept ()
	{
		control.MPChallengeAccepted();
		challengePrompt.SetActive(false);
	}

	void MPChallengeReject ()
	{
		control.MPChallengeRejected();
		challengePrompt.SetActive(false);
	}

	void OpenShare ()
	{}

	void ShareOpened (string message)
	{
	}

	void ShareClosed (string message)
	{
	}

	public void ShowPopup() {
		// Stops the countdown while the popup is shown.
		CancelInvoke("TimeCount");
		iTween.ScaleTo(popup.gameObject, iTween.Hash("scale", new Vector3(2.5f, 1.5f, 1), "time", 0.5f, "easetype", iTween.EaseType.linear));
		if ( levelController.currentLevelMode == LevelMode.OnlyBallsMode || levelController.currentLevelMode == LevelMode.BallsAndTimeMode ) {
			popup.SetTitle("balls limit", levelController.LevelNumber);
			popup.HideBadges();

			// Medal bands for the ball modes split (balls - shields + 1) into thirds: 10 balls and
			// 4 shields give a third of 2.33 and bounds 0, 1, 2, 3, 4 and 6.
			float third = (levelController.BallsInLevel() - levelController.ShieldsInLevel() + 1) / 3f;
			popup.SetBias (0, Mathf.FloorToInt(third - 1), Mathf.FloorToInt(third), Mathf.FloorToInt(2 * third - 1), Mathf.FloorToInt( 2 * third), Mathf.FloorToInt(3 * third - 1));
		} else if ( levelController.currentLevelMode == LevelMode.OnlyTimeMode ) {
			popup.SetTitle("time limit", levelController.LevelNumber);
			popup.ShowBadges();
			// Time mode passes the level's copper, silver and gold targets directly.
			popup.SetBias(levelController.currentCopper, levelController.currentSilver, levelController.currentGold);
		}
	}

	public void HidePopup() {
		CancelInvoke("TimeCount");

		iTween.ScaleTo(popup.gameObject, iTween.Hash("scale", Vector3.zero, "time", 0.5f, "easetype", iTween.EaseType.linear));
		// Closing the challenge popup is what starts the match.
		control.StartMatch();
	}

    public void ShowPowerupPopup(int purchaseType)
    {
        powerupPopup.ShowPurchaseType(purchaseType);
        powerupPopup.gameObject.SetActive(true);


    }
}
