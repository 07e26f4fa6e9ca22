/*
 * Runs a two-role penalty shootout in Unity. After Init and the Loadgame.PlayMatch signal,
 * StartMatch opens rounds of two turns, and the player swaps between shooter and goalkeeper on
 * every turn. In each turn a swipe or a timed computer kick builds a ShotInfo and fires the ball
 * after a delay; ball triggers (BallHit, BallStopped) then settle shotResult, which TurnResult
 * scores into the shared MatchInfo. Callbacks scheduled with Invoke by method name chain
 * TurnResult to FinishTurnWithSlider, FinishTurn and then the next turn or FinishRound, so any
 * path that abandons a turn must cancel them by the same names. After the last regular round a
 * draw starts sudden-death extra rounds until FinishMatch can show results, unlock achievements
 * and advance a championship.
 */
using System;
using UnityEngine;

/// <summary>
/// Handles all the loads of a penalty match.
/// 
/// This includes, but not limited to:
/// - The actions to do before, during and after a match.
/// - The turn flux of a match.
/// - The swith turns and new round setups.
/// - The activation of controllers.
/// - Etc.
/// 
/// This gameplay is a bit different from the real one,
/// this one is as "the simpliest penalty game you can ever have".
/// 
/// There are 2 Roles:
/// - Goalkeeper.
/// - Shooter.
/// They alternate beetween them at each turn in the same round.
/// 
/// In each round, each role has a goal.
/// 
/// In each turn, there are 2 times for the player to set what to do,
/// be it that he is shooting to the net or tryng to stop that shoot.
/// </summary>
public class GameControllerPenalty : GameControllerBase {
	//*[====================================================================================================================================================]*//
	//*[====================================================================================================================================================]*//
	protected ShotInfo lastShotInfo;
	/// <summary>
	/// Score and round state shared with the UI: TurnResult adds to its counters, FinishRound
	/// advances its round and InitMatch resets it, so it must be assigned before InitMatch runs.
	/// </summary>
	protected MatchInfo matchInfo;
	/// <summary>
	/// Set by TurnResult and cleared by StartTurn; while true, BallHit ignores every trigger, so a
	/// ball that keeps rolling after the verdict cannot change the result.
	/// </summary>
	protected bool turnEnded;
	protected bool isLastRound;
	/// <summary>
	/// Computed in TurnResult before FinishTurn increments currentTurn; when true, FinishTurn goes
	/// to FinishRound instead of StartTurn.
	/// </summary>
	protected bool isLastTurn;
	protected bool playerTurnToShoot;

	/// <summary>
	/// How many rounds before the end of the match.
	/// </summary>
	protected int roundNum = 5;

	/// <summary>
	/// Saves the game time scale when Pause() is called.
	/// </summary>
	float savedTimescale = 1f;
	//*[====================================================================================================================================================]*//
	//*[====================================================================================================================================================]*//
	public CoinFlipModels coinFlipModels;
	public VariableEnvElement envElement;
	public UIControl ui;
	public Shooter  shooter;
	public Uniforms uniforms;

	/// <summary>
	/// Created at runtime by InitTimescaleInterpolator; LaunchKeeper stops it, and ShootAfterDelay
	/// asks it to return to normal time when the player keeper has not dived yet.
	/// </summary>
	public TimescaleInterpolator timescaleInterpolator;

	/// <summary>
	/// Role the player holds this turn; only Shooter and Keeper are handled by SwapRoles and the
	/// swipe and launch branches.
	/// </summary>
	public GameRole currentRole;
	protected GameRole initialRole;

	/// <summary>
	/// Last shooter swipe with its x mirrored; ShootAfterDelay passes it to LaunchKeeper so the
	/// computer keeper can respond to the player's shot.
	/// </summary>
	public Vector2 swipevector;
	public float swipetime;

	/// <summary>
	/// 0 on the first and 1 on the second turn of a round; StartRound sets it to 0 and FinishTurn
	/// increments it after each verdict.
	/// </summary>
	protected int currentTurn;
	protected ShotResult shotResult;
	//*[====================================================================================================================================================]*//
	//*[====================================================================================================================================================]*//
	//*[====================================================================================================================================================]*//
	//*[====================================================================================================================================================]*//

	/// <summary>
	/// Initializes objects and variables.
	/// </summary>
	public virtual void Init(MatchInfo matchInfo) {

		// Must be assigned before the parameterless InitMatch below, which calls matchInfo.Reset.
		this.matchInfo = matchInfo;
		InitMatch(matchInfo);

		ui.Init(matchInfo);
		InitUniforms();

		cams.Reset();

		InitTimescaleInterpolator();
		// Resets score, UI and time scale, blocks swipes and arms the first round, then shows or
		// hides the tutorial panel.
		InitMatch();

		RegisterForChallengeEvents();


		if (Global.Tutorial) {
			// Set after InitMatch, but TurnResult only reads roundNum when a turn ends, so the
			// tutorial match lasts two rounds.
			roundNum = 2;
		}
	}

	protected void InitTimescaleInterpolator() {
		timescaleInterpolator = TimescaleInterpolator.Create();
		this.timescaleInterpolator.transform.parent = this.transform;
	}

	protected void InitMatch() {
		matchInfo.Reset();
		ui.Reset();
		SetTimescale(1);

		// Swipes stay blocked until StartTurn opens them for the first turn.
		isReadyForSwipe = false;
		isLastTurn = isLastRound = false;

		// InitRound sets currentTurn to 1, but StartRound resets it to 0 before the first turn is
		// played.
		InitRound();

		cams.Reset();

		if (Global.Tutorial) {
			ui.tutorial.gameObject.SetActive(true);
			ui.tutorial.KeeperTutorial();
		} else {
			ui.tutorial.gameObject.SetActive(false);
		}
	}

	protected void InitRound() {
		currentTurn = 1;
		InitTurn();
	}

	protected void InitTurn() {
		shotResult = ShotResult.InProgress;
	}

    void Start() {
        // The match starts only when Loadgame raises PlayMatch; StartMatch then clears that
        // delegate.
        Loadgame.PlayMatch += StartMatch;
    }

	void OnDestroy() {
		// Pairs with RegisterForChallengeEvents in Init.
		UnregisterFromMultiEvents();
	}

	//*[====================================================================================================================================================]*//
	//*[====================================================================================================================================================]*//





	//*[====================================================================================================================================================]*//
	//*[====================================================================================================================================================]*//
	void InitUniforms() {
		uniforms.Init(matchInfo);

		uniforms.resultsMat.mainTexture = uniforms.playerTexture;
	}
	//*[====================================================================================================================================================]*//
	//*[====================================================================================================================================================]*//
	//*[====================================================================================================================================================]*//
	//*[====================================================================================================================================================]*//





	//*[====================================================================================================================================================]*//
	//*[====================================================================================================================================================]*//
	//*[====================================================================================================================================================]*//
	//*[====================================================================================================================================================]*//

	#region Match Slider Control
	public override bool SwipeStarted() {
		// Swipes are accepted only while a turn has opened them: a shooter turn from its start, a
		// keeper turn only once the computer's kick has begun in ShotInfoReceived.
		return isReadyForSwipe;
	}
	public override void SwipeCancelled() {
	}
	public override void Swipe(Vector2 swipeVector, float swipeTime) {
		// Cleared first so a turn takes only one swipe.
		if (isReadyForSwipe) {
			isReadyForSwipe = false;
			if (currentRole == GameRole.Shooter) {
				LaunchBall(swipeVector, swipeTime);
				// Mirrored copy for the computer keeper: a swipe with x = 100 is stored as -100,
				// which the skill branch of LaunchKeeper turns into a keeper x of +0.5, where a
				// player keeper swiping x = 100 gets -0.5.
				swipevector = new Vector2(-swipeVector.x, swipeVector.y);
				swipetime = swipeTime;
			} else if (currentRole == GameRole.Keeper) {
				LaunchKeeper(swipeVector, swipeTime);
			}
		}

	}

	protected ShotInfo CreateShotInfo(Vector2 launchVector, float launchTime) {
		return CreateShotInfo(launchVector.x, launchVector.y, launchTime);
	}


	/// <summary>
	/// Takes the shot's direction from the swipe and its speed from the swipe's duration.
	/// Horizontal speed is the x share of the swipe length times 150, so it stays within ±150;
	/// height is 0 until y passes 70 and caps at 0.6 × 170 = 102; forward speed is fixed at 300.
	/// Example: (-90, 144) over 0.2 s gives length 169.8, x = -79.5, y = 44.4, z = 300, which is
	/// then normalized and scaled to 220 × 1.4 = 308.
	/// </summary>
	protected ShotInfo CreateShotInfo(float launchVectorX, float launchVectorY, float launchTime) {
        const float maxVelocity = 150.0f;
        const float maxHeight = 170.0f;

        float magnitude = Mathf.Sqrt((launchVectorX * launchVectorX) + (launchVectorY * launchVectorY));

        float velocityX = launchVectorX / magnitude * maxVelocity;
        float velocityY = (0.6f) * Mathf.Clamp(launchVectorY - 70.0f, 0.0f, maxHeight);
        float velocityZ = 300;

        Vector3 velocityVector = new Vector3(velocityX, velocityY, velocityZ);

        // Normalizing discards the swipe's length so only its direction counts; the next two lines
        // set the speed.
        velocityVector = velocityVector / velocityVector.magnitude;

        // Shorter swipes kick harder: 0.2 s gives a factor of 1.4, 0.5 s gives 1.25.
        velocityVector *= (1.5f - (launchTime / 2.0f));

        velocityVector *= 220f;

        return new ShotInfo(velocityVector);
	}

	public void LaunchBall(Vector2 launchVector, float launchTime) {
		lastShotInfo = CreateShotInfo(launchVector, launchTime);

		ShotInfoReceived(lastShotInfo);
	}

	/// <summary>
	/// Computer's kick on the player's keeper turns, scheduled one second into StartTurnForKeeper.
	/// The tutorial always uses the fixed shot traced in CreateShotInfo; otherwise x falls in
	/// -125..125, y in 144..216 (always above the height threshold of 70) and duration in 0.2..0.5
	/// s.
	/// </summary>
	public void LaunchRandomBall() {
		if (Global.Tutorial) {
			ShotInfoReceived(CreateShotInfo(new Vector2(-90.0f, 144.0f), 0.2f));
		} else {
			ShotInfoReceived(CreateShotInfo(new Vector2(500 * UnityEngine.Random.Range(-0.25f, 0.25f), 240*UnityEngine.Random.Range(0.6f, 0.9f)), UnityEngine.Random.Range(0.2f, 0.5f)));
		}
        
    }

	/// <summary>
	/// Reached from Swipe on the player's keeper turns and from ShootAfterDelay on shooter turns;
	/// after the keeper moves it stops the interpolation and restores normal speed.
	/// </summary>
	protected void LaunchKeeper(Vector2 launchVector, float launchTime) {
		LaunchKeeper(launchVector.x, launchVector.y, launchTime);

		timescaleInterpolator.Stop();
		Time.timeScale = 1f;
	}

	/// <summary>
	/// Maps a swipe to a keeper position: x is scaled by 1.5, clamped to ±250, divided by 300 (at
	/// most ±0.833) and negated; y is scaled by 1.5, clamped to -60..240 and divided by 250, giving
	/// -0.24..0.96.
	/// </summary>
	public void LaunchKeeper(float launchVectorX, float launchVectorY, float launchTime) {
		isReadyForSwipe = false;

        // Tutorial shooter turn: the extra factor of -1 undoes the negation, so a mirrored swipe
        // stored as x = -100 yields -0.5 here, against +0.5 in the skill branch below.
        if (Global.Tutorial && currentRole == GameRole.Shooter) {
            keeper.MoveToShotPosition(-Mathf.Clamp(launchVectorX * 1.50f,-250,250) / 300f*-1, Mathf.Clamp(launchVectorY * 1.50f, -60, 240) / 250);
        } else if (currentRole == GameRole.Keeper) {
            keeper.MoveToShotPosition(-Mathf.Clamp(launchVectorX * 1.50f, -250, 250) / 300f, Mathf.Clamp(launchVectorY * 1.50f, -60, 240) / 250);
        } else {
            // Computer keeper tracks the shot only when the stored Skill preference exceeds a roll
            // of 0..99, so Skill 0 (the default) never tracks and Skill 100 always does; otherwise
            // it picks a random position over the same ranges a swipe can reach.
            int skill = PlayerPrefs.GetInt("Skill", 0);
            int random = UnityEngine.Random.Range(0, 100);

            if(skill>random)keeper.MoveToShotPosition(-Mathf.Clamp(launchVectorX * 1.50f, -250, 250) / 300f, Mathf.Clamp(launchVectorY * 1.50f, -60, 240) / 250);
            else keeper.MoveToShotPosition(-((UnityEngine.Random.value * 500)-250) / 300, ((UnityEngine.Random.value * 300)-60) / 250);
        }

		
	}

	public void LaunchRandomKeeper() {
        keeper.MoveToShotPosition(-((UnityEngine.Random.value * 500) -250) / 300, ((UnityEngine.Random.value * 300)-60) / 250);
        
    }
	#endregion
	//*[====================================================================================================================================================]*//
	//*[====================================================================================================================================================]*//





	//*[====================================================================================================================================================]*//
	//*[====================================================================================================================================================]*//
	#region Match Control
	public void SwapRoles() {
		// Flips only between Shooter and Keeper, leaving any other role as is; in the tutorial it
		// also shows the hint for the role just entered.
		if (currentRole == GameRole.Shooter) {
			SetRole(GameRole.Keeper);
			if (Global.Tutorial) {
				ui.tutorial.KeeperTutorial();
			}
		} else if (currentRole == GameRole.Keeper) {
			SetRole(GameRole.Shooter);
			if (Global.Tutorial) { 
				ui.tutorial.ShoterTutorial();
			}
		}
	}

	public virtual void SwapRolesAndRestart() {
		SwapRoles();
		// Cancels the pending computer kick and turn end by name before the reset, so neither
		// fires into the new turn.
		CancelInvoke("LaunchRandomBall");
		CancelInvoke("FinishTurnWithSlider");
		Reset();
		StartTurn();
	}

	protected void SetRole(GameRole role) {
		// Each role change switches camera, environment and uniforms together; any role other than
		// Keeper is set up as Shooter.
		if (role == GameRole.Keeper) {
			currentRole = GameRole.Keeper;
			cams.EnableKeeperCam();
			envElement.EnvChangeForKeeper();
			uniforms.SwapForOpponentShooter();
		} else {
			currentRole = GameRole.Shooter;
			cams.EnableShooterCam();
			envElement.EnvChangeForShooter();
			uniforms.SwapForPlayerShooter();
		}
	}

	protected virtual void StartTurn() {
		shotResult = ShotResult.InProgress;
		turnEnded = false;

		// For Shooter and Keeper this reduces to currentRole == Shooter whatever initialRole
		// holds: a shooter turn is the player's, a keeper turn the opponent's.
		bool isPlayer = ((currentRole == initialRole && currentRole != GameRole.Keeper) || (currentRole != initialRole && currentRole == GameRole.Shooter));
		ui.matchStatus.HighlightNextBall(isPlayer, matchInfo.round);

		if (currentRole == GameRole.Shooter) {
			StartTurnForShooter();
		} else {
			StartTurnForKeeper();
		}

		// Drops a timeout left over from the previous turn.
		CancelInvoke("TurnTimeout");

		ui.swipeCanvas.SetActive(true);
	}

	protected virtual void StartTurnForShooter() {
		isReadyForSwipe = true;
    }

	protected virtual void StartTurnForKeeper() {
		isReadyForSwipe = false;
        // The computer kicks after one second; swipes stay closed until ShotInfoReceived opens
        // them for the dive.
        this.Reinvoke("LaunchRandomBall", 1f);
    }

	protected virtual void StartRound() {
		// Resets the counter TurnResult uses to detect the round's second turn.
		currentTurn = 0;
		StartTurn();
	}

	protected virtual void StartMatch() {
        // Assigning null drops every handler on Loadgame.PlayMatch, this one included, so a later
        // raise cannot start the match again; RestartMatch calls this method directly instead.
        Loadgame.PlayMatch = null;
        // Session-count thresholds of 3, 7 and 14 unlock achievements; each one already reached is
        // requested again on every match start.
        if (Global.SesionInGamne >= 3) {
            AchievementsController.UnlockAchievement(TypeOfAchievement.Other, "Soccer Beginer");
        }
        if (Global.SesionInGamne >= 7) {
            AchievementsController.UnlockAchievement(TypeOfAchievement.Other, "Soccer Trainee");
        }


        if (Global.SesionInGamne >= 14) {
            AchievementsController.UnlockAchievement(TypeOfAchievement.Other, "Soccer Expert");
        }

        ui.Toggle(true);
        // Applies camera, environment and uniforms for whichever role is current before the first
        // turn.
        SetRole(currentRole);
		Reset();
		StartRound();
	}

	public virtual void RestartMatch() {
		// Every scheduled step of the turn chain is cancelled by name so none fires into the fresh
		// match; a pending ShootAfterDelay is cancelled by Reset inside StartMatch.
		InitMatch();
		timescaleInterpolator.Stop();
		CancelInvoke("TurnTimeout");
		CancelInvoke("LaunchRandomBall");
		CancelInvoke("FinishTurnWithSlider");
		CancelInvoke("FinishTurn");
		StartMatch();
	}

	protected virtual void TurnTimeout() {
		// Runs one second after a post hit or after the ball stopped; only an unsettled result
		// becomes TimedOut, so a post hit keeps Gate and is scored as a miss.
		if (shotResult == ShotResult.InProgress) shotResult = ShotResult.TimedOut;
		TurnResult();
	}

	protected virtual void TurnResult() {
		CancelInvoke("TurnTimeout");
		CancelInvoke("FinishTurn");
		turnEnded = true;

		bool actingAsPlayer = ((currentRole == initialRole && currentRole != GameRole.Keeper) || (currentRole != initialRole && currentRole == GameRole.Shooter));

		// Post hits, misses, timeouts and unsettled shots all count as misses for the side that
		// shot: on a player turn the crowd groans and playerMisses rises, on an opponent turn the
		// crowd cheers and opponentMisses rises.
		if (shotResult == ShotResult.InProgress || shotResult == ShotResult.Miss || shotResult == ShotResult.Gate || shotResult == ShotResult.TimedOut) {
			ui.TurnResult(actingAsPlayer, matchInfo.round, false);
			if (actingAsPlayer) {
				audioControl.PlayCrowdMiss();
				matchInfo.playerMisses += 1;
			} else {
				audioControl.PlayCrowdGoal();
				matchInfo.opponentMisses += 1;
			}

		} else if (shotResult == ShotResult.Save) {
			// A save is recorded under the side that shot, in playerSaves or opponentSaves.
			ui.TurnResult(actingAsPlayer, matchInfo.round, false);
			if (actingAsPlayer) {
				audioControl.PlayCrowdMiss();
				matchInfo.playerSaves += 1;
			} else {
				audioControl.PlayCrowdGoal();
				matchInfo.opponentSaves += 1;
			}
		} else if (shotResult == ShotResult.Goal) {
			ui.TurnResult(actingAsPlayer, matchInfo.round, true);
			if (actingAsPlayer) {
				audioControl.PlayCrowdGoal();
				matchInfo.playerGoals += 1;
			} else {
				audioControl.PlayCrowdMiss();
				matchInfo.opponentGoals += 1;
			}
		}

		// True only when currentTurn is 1, the second turn, because FinishTurn increments the
		// counter after this check.
		isLastTurn = ((currentTurn + 1) == 2);

		// With roundNum 5 this turns true once round + 1 reaches 5 and stays true for every extra
		// round after it; in training it is always false, so FinishRound keeps starting new
		// rounds.
		isLastRound = ((matchInfo.round + 1) >= roundNum && !matchInfo.isTraining);

		ui.shotResultPopup.Play(shotResult, currentRole == GameRole.Keeper);
		// Leaves 0.7 s for the result popup; FinishTurnWithSlider then hides the swipe UI and
		// FinishTurn follows 0.5 s later.
		Invoke("FinishTurnWithSlider", 0.7f);
	}

	void FinishTurnWithSlider() {
		Invoke("FinishTurn", 0.5f);
		ui.swipeCanvas.SetActive(false);
	}

	protected virtual void FinishTurn() {
		currentTurn++;
		// Roles swap after every turn, the last one of a round included, so after two turns the
		// player is back in the role the round started with.
		SwapRoles();
		Reset();

		if(isLastTurn) FinishRound();
		else StartTurn();
	}

	protected virtual void FinishRound() {
		// Incremented before the draw check, so FinishMatch sees the count of completed rounds.
		matchInfo.round += 1;

		// Past the regular rounds, each round that ends in a draw adds one more sudden-death
		// round.
		if (isLastRound) {
			if (matchInfo.CheckForDraw()) {
				ExtraRound();
			} else { 
				FinishMatch();
			}
		} else {
			StartRound();
		}
	}

	protected void ExtraRound() {
        AchievementsController.UnlockAchievement(TypeOfAchievement.Penalty, "Tie breaker!");
        ui.shotResultPopup.Play(ShotResult.TieBreaker, false);
		ui.StartExtraRound();
		StartRound();
	}

	protected virtual void FinishMatch() {
		// The draw check is repeated here because FinishMatch is also reached from GiveUpAction; a
		// draw leads to another extra round instead of results.
		if (!matchInfo.CheckForDraw()) {
			CancelInvoke("FinishTurn");
			ui.ShowMatchResults(matchInfo, !matchInfo.isChampionship);

            if (matchInfo.HasPlayerWon())
            {
                AchievementsController.UnlockAchievement(TypeOfAchievement.Penalty, "Did I win?");
                if (matchInfo.round > 5)
                {
                    AchievementsController.UnlockAchievement(TypeOfAchievement.Penalty, "Hope smasher");
                }
            }
            else
            {
                AchievementsController.UnlockAchievement(TypeOfAchievement.Penalty, "It's judge fault!");
            }
            cams.EnableMatchResultsCam();
            if (matchInfo.isChampionship && Global.championship != null) {
                // Championship progress is fed the goal counts; the achievement needs both a
                // successful advance and a win.
                bool succeeded = Global.championship.AdvancePhase(matchInfo.playerGoals, matchInfo.opponentGoals);
                if (succeeded && matchInfo.HasPlayerWon()) {
                    AchievementsController.UnlockAchievement(TypeOfAchievement.Penalty, "I'm number one!");
                }
            }
        } else {
            ExtraRound();
        }
    }

    #endregion
    //*[====================================================================================================================================================]*//
    //*[====================================================================================================================================================]*//
    //*[====================================================================================================================================================]*//
    //*[====================================================================================================================================================]*//

    public void Pause() {
		// Resume restores the value captured by the latest Pause.
		savedTimescale = Time.timeScale;
		Time.timeScale = 0f;
	}

	public void Resume() {
		Time.timeScale = savedTimescale;
	}

	/// <summary>
	/// Resets everything in the game to its default settings.
	/// </summary>
	public virtual void Reset() {
		SetTimescale(1f);

		// Physics step returns to the base controller's value along with the time scale.
		Time.fixedDeltaTime = baseFixedDeltaTime;

		ball.Reset();
		keeper.Reset();
		shooter.Reset();

		cams.ShooterCamPlay(0);
		// Stops a kick that ShotInfoReceived scheduled but that has not fired yet, so the ball
		// reset above is not overridden.
		CancelInvoke("ShootAfterDelay");
	}
	//*[====================================================================================================================================================]*//
	//*[====================================================================================================================================================]*//
	//*[====================================================================================================================================================]*//
	//*[====================================================================================================================================================]*//
	#region Events
	public override void BallHit(GameTrigger.Type triggerType) {
		if (!turnEnded) {
			switch (triggerType) {
				case GameTrigger.Type.Goal:
					BallHitGoal();
					break;
				case GameTrigger.Type.Gate:
					BallHitGate();
					break;
				case GameTrigger.Type.Keeper:
					BallHitKeeper();
					break;
				case GameTrigger.Type.Miss:
					BallHitMiss();
					break;
				default: break;
			}
		}
	}

	protected virtual void BallHitGoal() {
		// A goal also overrides an earlier Gate, so a ball that hit the post can still go in
		// during the second before TurnTimeout.
		if (shotResult == ShotResult.InProgress || shotResult == ShotResult.Save || shotResult == ShotResult.Gate) {
			shotResult = ShotResult.Goal;
			TurnResult();
		}
	}

	protected virtual void BallHitGate() {
		// A post hit does not end the turn; it waits one second, during which a goal or a keeper
		// touch can still settle the shot.
		if (shotResult == ShotResult.InProgress) {
			audioControl.PlayGateHit();
			if (Options.vibrationsEnabled) Handheld.Vibrate();
			shotResult = ShotResult.Gate;

			this.Reinvoke("TurnTimeout", 1f);
		}
	}

	protected virtual void BallHitMiss() {
		if (shotResult == ShotResult.InProgress) {
			shotResult = ShotResult.Miss;
			TurnResult();
		}
	}

	protected virtual void BallHitKeeper() {
		// A keeper touch after a post hit still counts as a save.
		if (shotResult == ShotResult.InProgress || shotResult == ShotResult.Gate) {
			audioControl.PlaySave();
			shotResult = ShotResult.Save;
			TurnResult();
		}
	}

	public virtual void BallStopped() {
		// A stopped ball with no result becomes TimedOut at once, which blocks later goal, miss
		// and keeper triggers; the turn is scored a second later.
		if (shotResult == ShotResult.InProgress) {
			shotResult = ShotResult.TimedOut;
			this.Reinvoke("TurnTimeout", 1f);
		}
	}

	public virtual void LeaveMatch() {
		// Instantiates the MenuLoader prefab from a Resources folder path.
		GameObject obj = (GameObject)Instantiate(Resources.Load("Prefabs/MenuLoader"));

	}
	#endregion
    //*[====================================================================================================================================================]*//
    //*[====================================================================================================================================================]*//
    //*[====================================================================================================================================================]*//
    //*[====================================================================================================================================================]*//

    #region TimesControl
    protected void SetTimescale(float newTimescale) {
		Time.timeScale = newTimescale;
	}
	#endregion
	//*[====================================================================================================================================================]*//
	//*[====================================================================================================================================================]*//
	//*[====================================================================================================================================================]*//
	//*[====================================================================================================================================================]*//

	#region Artificial Intelligence
	public virtual void ShotInfoReceived(ShotInfo shotInfo) {
		// Common kick path for player and computer: starts the shooter's kick animation and fires
		// the ball 1.1133333 s later through ShootAfterDelay, which reads lastShotInfo.
		audioControl.PlayWhistle();

		cams.ShooterCamPlay(1);
		lastShotInfo = shotInfo;

		bool isSwingingTowardsTheLeft = false;
		
		Invoke("ShootAfterDelay", 1.1133333f);
		
		shooter.PlayKick(isSwingingTowardsTheLeft);


        // Opens swipes only when the player keeps goal, so they can dive while the kick plays; a
        // player shooter cannot swipe a second time.
        isReadyForSwipe = (currentRole == GameRole.Keeper);

        
	}

	void ShootAfterDelay() {

		ball.Fire(lastShotInfo);
        audioControl.PlayKick();

        cams.ShooterCamPlay(2);
		// If the player keeper already dived, LaunchKeeper has stopped the interpolator; otherwise
		// it is told to bring time back to normal as the ball flies.
		if (currentRole == GameRole.Keeper) {
			if (!keeper.moved) {
				timescaleInterpolator.BringTimescaleToNormal();
            }
        } else {
            // On the player's shooter turns the computer keeper moves now, using the mirrored
            // swipe stored in Swipe.
            LaunchKeeper(swipevector, swipetime);
        }
    }

	#endregion
	//*[====================================================================================================================================================]*//
	//*[====================================================================================================================================================]*//





	//*[====================================================================================================================================================]*//
	//*[====================================================================================================================================================]*//
	#region Multiplayer
	override protected void MPChallengeReceived(string challengeString) {
		base.MPChallengeReceived(challengeString);
		// After the base handling, prompts the player with the challenger's display name.
		ui.ShowChallengePrompt(MultiplayerController.currentOpponentDisplayName);
	}

	public void MPChallengeAccepted() {
		// Accepting marks multiplayer as playing, sets the global acceptance flag and loads the
		// MenuLoader prefab.
		MultiplayerController.state = MultiplayerController.MPState.Playing;
		Global.hasAcceptedMultiplayer = true;
		MultiplayerController.ToggleWake(false);
		Instantiate(Resources.Load("Prefabs/MenuLoader"));

	}

	public void MPChallengeRejected() {
		MultiplayerController.state = MultiplayerController.MPState.Idle;
		MultiplayerController.ToggleWake(false);
	}

	override protected void MPChallengeTerminated() {
		ui.challengePrompt.SetActive(false);
		MultiplayerController.ToggleWake(false);
	}
	#endregion
	//*[====================================================================================================================================================]*//
	//*[====================================================================================================================================================]*//





	//*[====================================================================================================================================================]*//
	//*[====================================================================================================================================================]*//
	void OnApplicationPause(bool paused) {
	}

	void Update() {
		// Escape opens the in-game menu; Unity also reports the Android back button as Escape.
		if (Input.GetKeyDown(KeyCode.Escape )) {
			ui.ShowMenuAction();
		}
	}
	//*[====================================================================================================================================================]*//
	//*[====================================================================================================================================================]*//

    public void GiveUpAction() {
        // A fixed 0–3 score replaces the real one before FinishMatch reads it for results and
        // achievements.
        matchInfo.playerGoals = 0;
        matchInfo.opponentGoals = 3;
        // Drops the abandoned turn (pending kick, timeouts, turn end, a ball in flight), which
        // would otherwise play on behind the results.
        CancelInvoke();
        // Puts ball, keeper, shooter, camera and time scale back before the results camera takes
        // over.
        Reset();
        FinishMatch();
    }


}
