/*
 * Runs the two-player version of the challenge over MultiplayerController messages. The leader
 * simulates both balls with physics, owns the timer, and through a GameStateSender (run in
 * StartMatch, stopped in FinishMatch) sends state strings built by MPSendStateString. The other
 * side keeps both balls kinematic, forwards its swipes to the leader and applies received states
 * in MPReceiveStateString. On both sides `ball` is the leader's shot and `ballMinion` the other
 * player's. MPMessageReceived dispatches every incoming message, and FinishMatch decides the
 * result from score and minionScore, or from a forfeit.
 */
using UnityEngine;

public class GameControllerChallengeMP : GameControllerChallenge 
{
	public Ball ballMinion;

	private ShotInfo lastShotInfoOpponent;
	private bool uniformsRefreshed = false;
	private bool opponentForfeited = false;
	



	/// <summary>
	/// Does its own setup instead of calling the base one. shadowController must be found before
	/// InitMultiplayer, which toggles shadows, and only multiplayer events are registered.
	/// </summary>
	public override void InitMatch (MatchInfo matchInfo)
	{
        this.matchInfo = matchInfo;

        AchievementsController.UnlockAchievement(TypeOfAchievement.Other, "Try to catch me!");
        
		ui.Init(this.matchInfo);
        shadowController = GetComponentInChildren<ShadowController>();

		resultsMaterial.mainTexture = matchInfo.player.GetUniformTexture();

		InitMultiplayer();
		RegisterForMultiEvents();

		this.ball.GetComponent<Renderer>().material = ballMats[0];
		this.ballMinion.GetComponent<Renderer>().material = ballMats[1];
        ui.restartButton.SetActive(false);
		InitTurn();
	}

    // Init
    public override void InitTurn()
	{
        levelController.Init();
        
		// Reset matchInfo
		this.matchInfo.Reset();
        ui.restartButton.SetActive(false);
        ui.backToMenu.SetActive(true);

		resultsModels.Disable();
		// Reset UI
		ui.Toggle(false);
		ui.Reset();

		// Turn off ready state
		this.isReadyForSwipe = true;

		// Reset score and minion score
		this.score = 0;
		this.minionScore = 0;
		
		// Shields of -1 and a hidden ball counter keep the single-player ball and shield logic out
		// of play.
		this.shields = -1;
        this.restartFromUI = false;
        
		// Reset state vars
		this.gateHit = false;
		this.turnEnded = false;

		cams.Reset();
		cams.EnableChallengeCam();
		
		// Setup balls
		ui.HideBallsLeft();

		// If the opponent hasn't loaded yet, opponentLoadedLevel starts the match later.
		if (MultiplayerController.opponentLoaded == true)
		{
			StartMatch();
		}
	}


	private void InitMultiplayer()
	{
		MultiplayerController.Init();
		// The leader role decides which side simulates physics and which only mirrors positions.
		isMPLeader = MultiplayerController.isLeader;
		this.isMPReady = false;	
		this.isMPOpponentReady = false;
		this.mpPhase = MPGamePhase.Init;

		if (isMPLeader)
		{
			ballMinion.Hide();
            shadowController.ToggleShadowFor(ballMinion.transform, false);
            
			// The sender exists only on the leader; every use of gameStateSender is behind an
			// isMPLeader check.
			gameStateSender = gameObject.AddComponent<GameStateSender>();
			gameStateSender.Init();

			ball.SwitchToPhysicsMode();
			ballMinion.SwitchToPhysicsMode();
		}
		else
		{
			ball.Hide();
            shadowController.ToggleShadowFor(ball.transform, false);

			ball.SwitchToKinematicMode();
			ballMinion.SwitchToKinematicMode();
		}
	}

	void Start()
	{
        // Tells the opponent that this side has finished loading the level.
        MultiplayerController.SendMsg(MessageID.LoadedLevel);

    }
	
	

	/// <summary>
	/// Called when player taps start button.
	/// </summary>
	public override void StartMatch()
	{


        // An accepted bet settles at the lower of the two stakes, e.g. 50 against 80 settles at
        // 50; a rejection is only shown if this player bet more than 0.
        if (Global.isBetAccepted)
        {
            if (Global.myBetValue < Global.opponentBetValue)
            {
                ui.betsPopup.BetAccepted(Global.myBetValue);

            }
            else
            {
                ui.betsPopup.BetAccepted(Global.opponentBetValue);
            }
            
        }
        else
        {
            if (Global.myBetValue >0)
            {
                ui.betsPopup.BetRejected();
            }
        }


        ui.Toggle (true);


        if (isMPLeader)
        {
            gameStateSender.Run();
            ui.SetupTimer();
        }

        if (levelController.keeperEnabled)
        {
            keeper.Reset();
        }

        // Drops any pending TurnTimeout invoke.
        CancelInvoke("TurnTimeout");
        ui.swipeCanvas.SetActive(true);
	}


	// Swipe handlers
	public override bool SwipeStarted ()
	{
		return isReadyForSwipe;
	}
	
	public override void Swipe (Vector2 swipeVector, float swipeTime)
	{
		if (isReadyForSwipe)
		{
			isReadyForSwipe = false;
			
			// The leader fires locally; the other side sends the swipe, which the leader fires as
			// ballMinion through MPShotInfoReceived.
			if (isMPLeader)
			{
				LaunchBall(swipeVector, swipeTime);
			}
			else
			{
				MPSendSwipe(swipeVector, swipeTime);
			}
		}
		else
		{
			// Unlike the single-player version, a rejected swipe is re-armed at once and the power
			// indicator is hidden.
			SwipeCancelled();
			ui.powerIndicator.Hide();
		}
	}

	/// <summary>
	/// No score or shield counting happens here; keeper and gate hits reset after 1 second, a goal
	/// at once.
	/// </summary>
	public override void BallHit (GameTrigger.Type type)
	{
		if (type == GameTrigger.Type.Keeper || (int)type == 0)
		{
            Invoke("BallReset", 1f);
            if (levelController.keeperEnabled)
            {
                keeper.Reset();
            }
		}
        else if (type == GameTrigger.Type.Goal)
        {
            BallReset();
        }
        else if (type == GameTrigger.Type.Gate)
        {
            // Register gate hit
            gateHit = true;
            // End shot and reset
            Invoke("BallReset", 1f);
            if (levelController.keeperEnabled)
            {
                keeper.Reset();
            }
        }
	}

	/// <summary>
	/// The leader resets, tells the other side and hides the minion ball; the other side's copy
	/// goes back to kinematic mode so it keeps following state strings.
	/// </summary>
	public void BallMinionReset()
	{

		// Cancel any pending reset
		CancelInvoke("BallMinionReset");

		ballMinion.Reset();

		if (isMPLeader)
		{
			MultiplayerController.SendMsg(MessageID.BallMinionReset);
			ballMinion.Hide();
            shadowController.ToggleShadowFor(ballMinion.transform, false);
		}
		else
		{
			// When not the host, only minion ball is reset
			ballMinion.SwitchToKinematicMode();
            
		}
	}
	
	
	/// <summary>
	/// On the leader this broadcasts BallHostReset, and the receiving side runs this same method,
	/// hiding its mirrored ball. Both sides end ready to swipe.
	/// </summary>
	protected override void BallReset()
	{
        ui.powerIndicator.Hide();

        // Cancel any pending reset
        CancelInvoke("BallReset");


        ball.Reset();
        if (isMPLeader)
        {
            MultiplayerController.SendMsg(MessageID.BallHostReset);
        }
        else
        {
            ball.SwitchToKinematicMode();
            ball.Hide();//por si acaso
            shadowController.ToggleShadowFor(ball.transform, false);
        }

        gateHit = false;
		isReadyForSwipe = true;
	}
	

	void OnDestroy()
	{
		UnregisterFromMultiEvents();
	}


	/// <summary>
	/// Kept in a field because Invoke can't pass the shot to ShootAfterDelayOpponent.
	/// </summary>
	private void ShotInfoReceivedOpponent(ShotInfo si)
	{
		lastShotInfoOpponent = si;
		Invoke("ShootAfterDelayOpponent",0f);
	}

	protected void ShootAfterDelayOpponent()
	{
		ballMinion.Fire(lastShotInfoOpponent);
        audioControl.PlayKick();
	}
	
	// Apply network shot to game's ball
	public override void ShotInfoReceived(ShotInfo si)
	{
		lastShotInfo = si;
		Invoke("ShootAfterDelay",0f);
	}

	public override void FinishMatch()
	{
        if (turnEnded || restartFromUI)
        {
            return; 
        }

        turnEnded = true;

		ui.powerIndicator.Hide();

        isReadyForSwipe = false;

		// Only the leader sends Results; receiving it makes the other side run this method too, so
		// both show results.
		if (isMPLeader)
		{
			gameStateSender.Stop();

            // Send results
            MultiplayerController.SendMsg(MessageID.Results);
		}

		// Show results popup
		if (!opponentForfeited)
		{
			// A tie counts as a win; the winner also gets a 15-coin award.
			if (score >= minionScore)
			{
				resultsModels.Enable(true);
                ui.betsPopup.BetWon();
                ui.resultsPane.coinsAward.AwardPlayer(15);


            }
			else
			{
				resultsModels.Enable(false);
                ui.betsPopup.BetLost();
            }
            
			ui.ShowMPMatchResult(this.matchInfo, score, minionScore, true);
		}
		else
		{
			resultsModels.Enable(true);
            ui.betsPopup.BetWon();

            if (isMPLeader)
            {
			    ui.ShowMPMatchResult(this.matchInfo, score, 0, true);
            }
            else
            {
                ui.ShowMPMatchResult(this.matchInfo, 0, minionScore, false);
            }
            
		}

		mpPhase = MPGamePhase.Finished;

		// Disable controls 
		ui.restartButton.SetActive(false);
		ui.backToMenu.SetActive(false);

		// Clearing both flags makes a rematch wait for both sides again.
		MultiplayerController.opponentLoaded = false;
		isPlayerReady = false;
		// Switch to match results cam
		cams.EnableMatchResultsCam();
	
	}
	
	/// <summary>
	/// Runs when the opponent sends MatchStartRequest; the match starts only if this player is also
	/// ready.
	/// </summary>
	public override void RestartMatch()
		{
		MultiplayerController.opponentLoaded = true;

		if (isPlayerReady == true)
		{
			StartMatch();
		}
	}
	
	
	public override void MPSendStateString()
	{	
		// State format: stateID:ballState:ballMinionStates:score:minionScore:time:
		// extraBitsByte
		
		string stateString = mpCurrentStateID + ":" +
							ball.StateToString() + ":" +
							ballMinion.StateToString() + ":" +
							score + ":" +
							minionScore + ":" + 
							ui.timeControl.text + ":" +
							ball.isFired.ToBitString() + 
							ballMinion.isFired.ToBitString();

		// The ID is bumped after sending so IDs stay consecutive; the receiver drops strings with
		// a lower ID.
		mpCurrentStateID ++;
		MultiplayerController.SendMsg(MessageID.GameState, stateString, false);
	}

	

	void MPSendSwipe(Vector2 v, float t)
	{
        
		MultiplayerController.SendMsg(MessageID.ShooterSwipe,
		                              SwipeDataToString(v, t));
		isMPStateBeingRejected = false;
	}

	void MPReceiveStateString(string stateString)
	{
		if (isMPStateBeingRejected == false)
		{
			// The clock text "m:ss" splits into two fields, and the two fired flags form one
			// field. E.g. "12:…:…:3:5:1:07:10" sets minionScore 3 and score 5 (swapped, since the
			// leader's score is this side's minionScore), the timer to 1:07, shows the leader's
			// ball and blocks swiping.
			string[] stateData = stateString.Split(new char[]{':'});
			uint newStateID = uint.Parse(stateData[0]);
			if (newStateID < mpCurrentStateID)
			{
				return;
			}

			mpCurrentStateID = newStateID;
            ball.SetNextPos(stateData[1]);
			ballMinion.SetNextPos(stateData[2]);

			minionScore = int.Parse(stateData[3]);
			score = int.Parse(stateData[4]);
			int minutes = int.Parse(stateData[5]);
			int seconds = int.Parse(stateData[6]);
			ui.SetTimer(minutes,seconds);

			// Set ready state
			if (stateData[7][0] == '0')
			{
				ball.Hide();
                shadowController.ToggleShadowFor(ball.transform, false);
            }
			else
			{
				ball.Show();
                shadowController.ToggleShadowFor(ball.transform, true);
            }
			// This side may swipe again only once its own shot, the leader's ballMinion, is no
			// longer fired.
			isReadyForSwipe = stateData[7][1] == '0';
		}
	}
	
	

		
	void MPShotInfoReceived(string s)
	{
		ballMinion.Show();
        shadowController.ToggleShadowFor(ballMinion.transform, true);

        // The swipe is rebuilt with the shared CreateShotInfo math, so the leader's simulation
        // matches a local shot.
        Vector3 v = StringToSwipeData(s);
		ShotInfoReceivedOpponent(CreateShotInfo(v.x, v.y, v.z));
        
	}

	
	protected override void MPMessageReceived(Message message)
	{
		switch (message.id)
		{
			case MessageID.Ready:
				MPReady();
				break;

			case MessageID.Results:
				FinishMatch();
				break;

			case MessageID.GameState:
				MPReceiveStateString(message.data);
				break;

			case MessageID.ShooterSwipe:
				MPShotInfoReceived(message.data);
				break;

			case MessageID.Forfeit:
				MPOpponentForfeited();
				break;

			case MessageID.BallFinished:
				MPShieldHit(message.data);
				break;

			case MessageID.MatchStartRequest:
				RestartMatch();
				break;

			case MessageID.TurnResult:
				MPShowTieBreaker();
				break;

			case MessageID.RefreshUniforms:
				RefreshUniforms(message.data);
				break;
			
			case MessageID.NationPicked:
				NationPicked(message.data);
				break;

            case MessageID.BetChallenge:
                Global.opponentBetValue = int.Parse(message.data);
                break;

            case MessageID.BallHostReset:
                BallReset();
                break;

            case MessageID.BallMinionReset:
                BallMinionReset();
                break;
		}
	}

	private void NationPicked (string data)
	{
		// Only the first dot-separated field, the uniform number, is used; the reply says whether
		// it clashes with this player's own uniform.
		string[] args = data.Split('.');
		int selectedUniform = int.Parse(args[0]);

		if (matchInfo.player.num == selectedUniform)
		{
			// Match player's and opponent selection
			
			MultiplayerController.SendMsg(MessageID.NationUnavailable, selectedUniform);
		}
		else
		{
			MultiplayerController.SendMsg(MessageID.NationAvailable, selectedUniform);
		}
	}

	private void RefreshUniforms (string data)
	{
		// Replies with this player's uniform only the first time, so the exchange stops after one
		// round trip.
		if (uniformsRefreshed == false)
		{
			MultiplayerController.SendMsg(MessageID.RefreshUniforms,
			                              matchInfo.player.num.ToString());
		}
		uniformsRefreshed = true;
		matchInfo.opponent = Global.nations[int.Parse(data)];
		ui.matchStatus.SetNations(matchInfo.player,
		                          matchInfo.opponent);
	}

	private void MPShowTieBreaker ()
	{
		ui.shotResultPopup.Play(ShotResult.TieBreaker, false);
	}

	/// <summary>
	/// Only the leader echoes Ready back.
	/// </summary>
	private void MPReady()
	{
		if (isMPLeader)
		{
			MultiplayerController.SendMsg(MessageID.Ready);
		}
	}

	private void MPRestartBall(string str)
	{
		float time = float.Parse(str);

		Invoke("BallMinionReset", time);
        
	}

	/// <summary>
	/// Payload is "index:who"; a negative index is ignored.
	/// </summary>
	private void MPShieldHit(string str)
	{
		string[] args = str.Split(':');
		int index = int.Parse(args[0]);
        if (index < 0)
            return;
		GameObject shield  = levelController.list[index];
		SPShield sp_shield = shield.GetComponent<SPShield>();
		
		// The other copy's "Ball" is its own shot, and its "Opponent" is this copy's.
		if (args[1] == "Opponent")
		{
			sp_shield.CollisionWithBall();
		}
		else
		{
			sp_shield.CollisionWithMinion();
		}
	}

	/// <summary>
	/// Each value is sent in thousandths, rounded up: (0.1234, 2.5) in 0.3 s becomes "124.2500.300"
	/// and decodes to (0.124, 2.5, 0.3).
	/// </summary>
	private string SwipeDataToString(Vector2 v, float time)
	{
		return Mathf.CeilToInt(v.x * 1000) + "." + 
				Mathf.CeilToInt(v.y * 1000) + "." + 
				Mathf.CeilToInt(time * 1000);
	}

	private Vector3 StringToSwipeData(string s)
	{
		string[] args = s.Split('.');
		return new Vector3(int.Parse(args[0]) / 1000f,
		                   int.Parse(args[1]) / 1000f,
		                   int.Parse(args[2]) / 1000f);
	}

	private void MPForfeit()
	{
		// Once results are shown, pausing no longer closes the connections.
		if (mpPhase == MPGamePhase.Finished)
		{
			return;
		}
		MultiplayerController.CloseAllConnections();
	}

	/// <summary>
	/// Finishes first if needed, so FinishMatch runs with opponentForfeited already set and counts
	/// the match as a win.
	/// </summary>
	private void MPOpponentForfeited()
	{
		opponentForfeited = true;
		if (turnEnded == false)
		{
			FinishMatch();
		}

		// Show opponent left model
		resultsModels.ShowOpponentLeftNotice();
		
		// Hide result popup button
		ui.resultsPane.MPPlayAgain.SetActive(false);
	}

	protected override void MPConnectionTerminated()
	{
		// Call the Multi 1-on-1 forfeit routine
		MPOpponentForfeited();
	}

    public override void LeaveMatch()
    {
        // Forfeit is sent before unregistering and closing, so the opponent can still receive it.
        MultiplayerController.SendMsg(MessageID.Forfeit);
        UnregisterFromMultiEvents();
        MultiplayerController.CloseAllConnections();

        Instantiate(Resources.Load("Prefabs/MenuLoader"));
    }

    public override bool IsMp()
    {

        return true;
    }

    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            ui.ShowMenuAction();

        }
    }

    /// <summary>
    /// Runs only the first time: announces this player's uniform, then starts the match.
    /// </summary>
    protected override void opponentLoadedLevel()
    {
        if (!isPlayerReady)
        {
            isPlayerReady = true;
            MultiplayerController.SendMsg(MessageID.RefreshUniforms,
                                          matchInfo.player.num.ToString());

            StartMatch();
        }
        
    }

    /// <summary>
    /// Sending the app to the background forfeits a match still in progress.
    /// </summary>
    void OnApplicationPause(bool paused)
    {
        if (paused)
        {
            MPForfeit();
        }
    }
}
