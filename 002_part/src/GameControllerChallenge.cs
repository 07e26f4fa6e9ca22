/*
 * Runs a single-player kicking challenge in which each swipe launches the ball at shields, under
 * either a limited ball count or a running timer, depending on the level mode. InitMatch prepares
 * the scene and calls InitTurn, which resets score, flags and the per-mode ball and shield counts;
 * StartMatch, hooked to Loadgame.PlayMatch, then opens the timer and the swipe canvas. A shot
 * flows Swipe → LaunchBall → CreateShotInfo → ShotInfoReceived → ShootAfterDelay, and trigger hits
 * come back through BallHit, which schedules BallReset and, once shields or balls run out,
 * FinishMatch. FinishMatch saves unlock progress and trophy ranks in PlayerPrefs and then returns
 * to the menu, with turnEnded and restartFromUI keeping it from running twice or after a restart
 * from the UI.
 */
using UnityEngine;
using System;


public class GameControllerChallenge : GameControllerBase 
{
	public LevelController levelController;
	public SPUIControl ui;
	public Material[] ballMats;
    public bool restartFromUI = false;
    public bool isPlayerReady = false;
    protected MatchInfo matchInfo;

	protected int score = 0;
	protected int minionScore = 0;
	public int balls;
	protected int shieldsCompleted;
    protected int ShieldinRow = 0;
	protected int shields = 0;
	protected ShotInfo lastShotInfo;
    protected bool gateHit = false;
    protected bool turnEnded = false;
    int TimerIndex = 0;
    float time = 0.0f;
    /// <summary>
    /// Ring of the last three intervals between goals in time mode. Starting each slot at 9 keeps
    /// the sum above 9 until three real intervals have replaced them.
    /// </summary>
    private float[] Timer = new float[3] { 9.0f, 9.0f, 9.0f };
    protected bool isMPReady = false;
    protected bool isMPOpponentReady;
    protected bool isMPSendingState = false;
    protected bool isMPStateBeingRejected = false;
    protected bool isMPLeader = false;
    protected uint mpCurrentStateID = 0;
    protected GameRole mpNextRole = GameRole.HOST;
    protected MPGamePhase mpPhase = MPGamePhase.Init;
    protected GameStateSender gameStateSender;

    protected ShadowController shadowController;

    /// <summary>
    /// The setter also refreshes the score label, so only writes through Score update the UI;
    /// InitTurn writes the field directly.
    /// </summary>
    public int Score 
    {
        get { return score;  }
        
        private set 
        {
            score = value;
            ui.ScoreText.text = score.ToString();
        }
    }


	void Start() 
    {
        // StartMatch sets PlayMatch to null, so InitTurn subscribes again for every later turn.
        Loadgame.PlayMatch += new Action(StartMatch);
    }
	
	/// <summary>
	/// The base setup runs first, then the shadow controller is looked up for ToggleKeeper, the
	/// player's ball gets ballMats[0], and InitTurn resets the turn state.
	/// </summary>
	public override void InitMatch (MatchInfo matchInfo)
	{
		base.InitMatch (matchInfo);
        this.matchInfo = matchInfo;
        shadowController = GetComponentInChildren<ShadowController>();
		this.ball.GetComponent<Renderer>().material = ballMats[0];
        RegisterForChallengeEvents();
		InitTurn();
        

	}

    /// <summary>
    /// Initialize game data for a match
    /// </summary>
    public virtual void InitTurn()
	{
        Loadgame.PlayMatch += new Action(StartMatch);

        // Init Shields and balls
		levelController.Init();

		// Reset matchInfo
		this.matchInfo.Reset();
		ui.Init(this.matchInfo);
        ui.backToMenu.SetActive(true);

		// Reset UI
		ui.Reset();

		// Turn off ready state
		this.isReadyForSwipe = false;

		// Reset score
		this.score = 0;
        this.restartFromUI = false;

		// Reset state vars
		this.gateHit = false;
		this.turnEnded = false;

		// Enable challenge camera
		cams.Reset();
		cams.EnableChallengeCam();

        
		// A mode whose numeric value is 0 is handled exactly like BallsAndTimeMode everywhere in
		// this class; shields and balls come from the level.
		if ((levelController.currentLevelMode == LevelMode.BallsAndTimeMode || (int)levelController.currentLevelMode == 0 ))
        {
            this.shields = levelController.ShieldsInLevel();

            // Setup balls
            this.balls = levelController.BallsInLevel();
            ui.SetBallsLeft(this.balls);
        }
        else if (levelController.currentLevelMode == LevelMode.OnlyTimeMode)
        {
            // Time mode: the huge ball count keeps ball checks from ending the round, and shields
            // of -1 never reaches 0 because IncreaseScore only counts shields in ball mode.
            this.balls = 999999;
            this.shields = -1;
            this.shieldsCompleted = 0;
            ui.HideBallsLeft();
            
        }
		// Enable ball launching
		ui.control.isReadyForSwipe = true;
	}
	

	/// <summary>
	/// Called when player taps start button.
	/// </summary>
    public virtual void StartMatch()
    {
        // Clearing the event removes every handler, so one PlayMatch signal starts the match only
        // once until InitTurn subscribes again.
        Loadgame.PlayMatch = null;


        ui.Toggle(true);

        
        //If the game is singleplayer setup the singlet Timet
        if (!IsMp())
        {
            // Single player always owns its timer; in multiplayer only the leader runs it.
            ui.SetupTimer();
        }
        // If the game is multiplayer and i'm the leader setup the timer since im in charge of it.
        else if (isMPLeader)
        {
            ui.SetupTimer();
        }

        if (levelController.keeperEnabled)
        {
            keeper.Reset();
        }
        ui.swipeCanvas.SetActive(true);
	}

	/// <summary>
	/// Called when player taps try again button.
	/// </summary>
    public virtual void RestartMatch()
    {
        InitTurn();
        // InitTurn resets state first; the coroutine and invoke are stopped by name, which does
        // nothing if none is pending.
        StopCoroutine("ChangeTimescaleToRealtime");
        CancelInvoke("LaunchRandomBall");
        StartMatch();
    }

	public virtual void FinishMatch()
	{
        if (turnEnded || restartFromUI)
             return; 

        turnEnded = true;
        
        // Ball mode with every shield hit. Progress is kept per block of 12 levels: level 14 reads
        // key "unlockedStage1Challenge" with default 2, and if the stored value equals 2 and the
        // level is below 60, it becomes 3. Because the default equals level % 12, a missing key
        // counts as being at this level.
        if ((int)levelController.currentLevelMode == 0 && shields == 0)
        {
            if ((levelController.CurrentLevel % 12) == PlayerPrefs.GetInt("unlockedStage" + (levelController.CurrentLevel / 12) + "Challenge", 0 + (levelController.CurrentLevel % 12)))
            {
                if (levelController.CurrentLevel <60 )
                    PlayerPrefs.SetInt("unlockedStage" + (levelController.CurrentLevel / 12) + "Challenge", PlayerPrefs.GetInt("unlockedStage" + (levelController.CurrentLevel / 12) + "Challenge", 0 + (levelController.CurrentLevel % 12)) + 1);
            }

            // The classic challenge pane opens the next challenge after its highest open one.
            if (levelController.CurrentLevel == Global.unlockedChallenge)
                Global.unlockedChallenge++;

            // The stored rank is -1 when no trophy has been won. Each rank raised adds one to
            // CupsBallMode, so replays don't count a cup twice, while Global.Cups reports this
            // round only: 1 for a clear, 2 with at least 1 ball left, 3 with at least 2. A first
            // clear with 2 balls left moves the rank from -1 through 0 and 1 to 2, adds 3 cups and
            // sets Cups to 3.
            int trophyRank = PlayerPrefs.GetInt("trophy" + Global.matchInfo.challengeNum, -1);
            if (trophyRank == -1)
            {
                Global.CupsBallMode++;
                PlayerPrefs.SetInt("trophy" + Global.matchInfo.challengeNum, 0); // Solo gano la copa de plata
                trophyRank = 0;
            }

            Global.Cups = 1;
            if (balls >= 1)
            {
                if (trophyRank < 1)
                {
                    Global.CupsBallMode++;
                    PlayerPrefs.SetInt("trophy" + Global.matchInfo.challengeNum, 1); // Solo gano la copa de Oro
                    trophyRank = 1;
                }
                Global.Cups = 2;
            }

            if (balls >= 2)
            {
                if (trophyRank < 2)
                {
                    Global.CupsBallMode++;
                    PlayerPrefs.SetInt("trophy" + Global.matchInfo.challengeNum, 2);// Solo gano la copa de diamante
                    trophyRank = 2;
                }
                
                Global.Cups = 3;
                

                // The streak counts consecutive three-cup clears and resets on a clear with fewer
                // balls left; only cleared rounds reach this branch.
                int mastery = PlayerPrefs.GetInt("MasterInRowBallMode", 0);
                mastery++;
                PlayerPrefs.SetInt("MasterInRowBallMode", mastery);
            }
            else
            {
                PlayerPrefs.SetInt("MasterInRowBallMode", 0);
            }
        }
        
        
        // Time mode passes once the score reaches the copper threshold; the unlock rule matches
        // ball mode but is capped at level 120.
        if (levelController.currentLevelMode == LevelMode.OnlyTimeMode && score >= levelController.currentCopper)
        {
            // Next level unlocking
            if ((levelController.CurrentLevel % 12) == PlayerPrefs.GetInt("unlockedStage" + (levelController.CurrentLevel / 12) + "Challenge", 0 + (levelController.CurrentLevel % 12)))
            {
                if (levelController.CurrentLevel < 120)
                    PlayerPrefs.SetInt("unlockedStage" + (levelController.CurrentLevel / 12) + "Challenge", PlayerPrefs.GetInt("unlockedStage" + (levelController.CurrentLevel / 12) + "Challenge", 0 + (levelController.CurrentLevel % 12)) + 1);
            }


            // Copper, silver and gold map to stored ranks 0, 1 and 2 and to Cups 1, 2 and 3; e.g.
            // a score between silver and gold gives Cups 2.
            int trophyRank = PlayerPrefs.GetInt("trophy" + Global.matchInfo.challengeNum, -1);
            if (score >= levelController.currentCopper)
            {
                Global.Cups = 1;
                if (trophyRank == -1)
                {
                    Global.CupsTimeMode++;
                    PlayerPrefs.SetInt("trophy" + Global.matchInfo.challengeNum, 0); // Solo gano la copa de plata
                    trophyRank = 0;
                }
            }

            if (score >= levelController.currentSilver)
            {
                Global.Cups = 2;
                if (trophyRank < 1)
                {
                    Global.CupsTimeMode++;
                    PlayerPrefs.SetInt("trophy" + Global.matchInfo.challengeNum, 1); // Solo gano la copa de Oro
                    trophyRank = 1;
                }
            }

            if (score >= levelController.currentGold)
            {
                Global.Cups = 3;
                if (trophyRank < 2)
                {
                    Global.CupsTimeMode++;
                    PlayerPrefs.SetInt("trophy" + Global.matchInfo.challengeNum, 2);// Solo gano la copa de diamante
                    trophyRank = 2;
                }

                // Gold extends the time-mode streak; a passing score below gold resets it.
                int mastery = PlayerPrefs.GetInt("MasterInRowTimeMode", 0);
                mastery++;
                PlayerPrefs.SetInt("MasterInRowTimeMode", mastery);
            }
            else
            {
                PlayerPrefs.SetInt("MasterInRowTimeMode", 0);
            }
        }



        // Cleared or not, every call that gets past the guard leaves to the menu.
        LeaveMatch();
	}

    public void Reset()
    {
        // Zero-delay Invoke defers BallReset instead of running it inline.
        Invoke("BallReset", 0f);

        if (levelController.keeperEnabled)
        {
            keeper.Reset();
        }
    }

	public override void BallHit (GameTrigger.Type type)
	{
        // A keeper save or a trigger of numeric type 0 breaks the goal streak used for the reflex
        // achievements.
        if (type == GameTrigger.Type.Keeper || (int)type == 0)
        {
            ShieldinRow = 0;
            Invoke("BallReset", 0f);
        }
        else if (type == GameTrigger.Type.Goal)
        {
            // Reset the ball when a shield has been hit
            if (levelController.currentLevelMode == LevelMode.BallsAndTimeMode || (int)levelController.currentLevelMode == 0)
            {
                Invoke("BallReset", 0f);
                

                // End match when all shields have been hit
                if (shields == 0 && !restartFromUI)
                {
                    // BallReset can also schedule FinishMatch for the last shield; the turnEnded
                    // guard makes the second call return early.
                    Invoke("FinishMatch", 1f);
                }
            }
            else if (levelController.currentLevelMode == LevelMode.OnlyTimeMode)
            {
                // Stores the interval since the previous goal. Intervals of 2.5, 3 and 3 seconds
                // sum to 8.5 and unlock the achievement. The first interval is measured from time
                // 0.
                Timer[TimerIndex] = Time.time - time;
                time = Time.time;

                //Log achievement
                if (Timer[0] + Timer[1] + Timer[2] <= 9)
                {
                    AchievementsController.UnlockAchievement(TypeOfAchievement.BeatTheClock, "Quick Boy");
                }


                TimerIndex++;
                if (TimerIndex >= 3)
                {
                    TimerIndex = 0;
                }

                // Only keeper saves and type-0 hits reset this count; gate hits don't.
                ShieldinRow++;
                //Log achievement
                if (ShieldinRow >= 30)
                {
                    AchievementsController.UnlockAchievement(TypeOfAchievement.BeatTheClock, "Good Reflex");
                }
                if (ShieldinRow >= 60)
                {
                    AchievementsController.UnlockAchievement(TypeOfAchievement.BeatTheClock, "Perfest Reflex");
                }

                shieldsCompleted++;               
                Invoke("BallReset", 0f);
            }
        }
        else if (type == GameTrigger.Type.Gate)
        {
            // Register gate hit
            gateHit = true;
            // End shot and reset
            Invoke("BallReset", 0.5f);
        }
        // Every hit type resets the keeper one second later when the keeper is active.
        if (levelController.keeperEnabled)
        {
            keeper.Invoke("Reset", 1f);
        }
	}

    /// <summary>
    /// BallHit may have queued several resets (gate hits queue one at 0.5 s), so the first to run
    /// cancels the rest.
    /// </summary>
    protected virtual void BallReset()
    {
        // Cancel any pending reset
        isReadyForSwipe = true;
        CancelInvoke("BallReset");

        // Reset ball and keeper

        if (balls == 0 && ((levelController.currentLevelMode == LevelMode.BallsAndTimeMode || (int)levelController.currentLevelMode == 0)) )
        {
            ball.Invoke("Reset", 0f);
            gateHit = false;
            isReadyForSwipe = false;


            if (Unibiller.GetCurrencyBalance("Money") >= 150 && shields != 0  && !restartFromUI)
            {
                ui.ShowPowerupPopup(0);
            }
            else if (!restartFromUI)
            {
                Invoke("FinishMatch", 1f);
            }
        }
        else
        {
            if (levelController.keeperEnabled)
            {
                keeper.Invoke("Reset", 0f);
            }

            ball.Invoke("Reset", 0f);
            gateHit = false;
            // The last shield ends the round even while balls remain.
            if (shields == 0 && (levelController.currentLevelMode == LevelMode.BallsAndTimeMode || (int)levelController.currentLevelMode == 0))
            {
                isReadyForSwipe = false;
                // The last shield ends the match whichever trigger the ball reaches next.
                if (!restartFromUI) Invoke("FinishMatch", 1f);
            }
            else
            {
                isReadyForSwipe = true;
            }
        }
    }

    /// <summary>
    /// Called when player taps back to menu button.
    /// </summary>
    public virtual void LeaveMatch()
    {
        AppRater.BackFromGame = true;
        // Spawns the MenuLoader prefab from Resources.
        GameObject obj = (GameObject)Instantiate(Resources.Load("Prefabs/MenuLoader"));
        
        
    }

	// Swipe handlers
	public override bool SwipeStarted ()
	{
		return isReadyForSwipe;
	}

	public override void Swipe (Vector2 swipeVector, float swipeTime)
	{
		// The ready flag is consumed before launching. Ball mode spends a ball. Time mode counts
		// shots up and drops the shot when the clock label reads "0:00", leaving swiping disabled.
		// A swipe that arrives while not ready schedules SwipeCancelled half a second later.
		if (isReadyForSwipe)
		{
			isReadyForSwipe = false;
            if ((levelController.currentLevelMode == LevelMode.BallsAndTimeMode || (int)levelController.currentLevelMode == 0))
            {
                balls--;
                ui.SetBallsLeft(balls);
            }
            else if (levelController.currentLevelMode == LevelMode.OnlyTimeMode)
            {
                balls++;
                if (ui.timeControl.text == "0:00")
                    return;
            }
			LaunchBall (swipeVector, swipeTime);
		}
        else
            Invoke("SwipeCancelled", 0.5f);
	}

	public override void SwipeCancelled ()
	{
		isReadyForSwipe = true;
	}
	
	public void LaunchBall (Vector2 launchVector, float launchTime)
	{
		lastShotInfo = CreateShotInfo (launchVector, launchTime);
		ShotInfoReceived (lastShotInfo);
	}

	protected ShotInfo CreateShotInfo (Vector2 launchVector, float launchTime)
	{
		return CreateShotInfo (launchVector.x, launchVector.y, launchTime);
	}
    
	
	/// <summary>
	/// Example: swipe (100, 170) in 0.3 s gives length ≈197.2, xRot ≈76.1, yRot 0.6 × 100 = 60 and
	/// z 300. The vector is normalised, scaled by 1.5 − 0.3/2.4 = 1.375 and by 220, giving a force
	/// of length 302.5. The speed factor reaches 0 at a swipe time of 3.6 s.
	/// </summary>
	protected ShotInfo CreateShotInfo(float launchVectorX, float launchVectorY, float launchTime)
	{
		// Calculates shot force and x rotation based on swipe, speed and direction
		float swipeLength = Mathf.Sqrt(launchVectorX * launchVectorX + launchVectorY * launchVectorY);
		float xRot = launchVectorX / swipeLength * 150.0f;
		float yRot = 0.6f * Mathf.Clamp(launchVectorY - 70, 0, 170);
		
		// Applies extra z force of 300
		float zForce = 300.0f;
		
        // Calculate direction
        Vector3 shotVector = new Vector3(xRot, yRot, zForce);
        shotVector = shotVector / shotVector.magnitude;
        // Multiply direction for speed (inverse proportional for time)
        shotVector *= (1.5f - launchTime / 2.4f);
        // Multiply direction by a constant for an appropriate ammount of force
        shotVector *= 220.0f;

        return new ShotInfo(shotVector);
	}
	public virtual void ShotInfoReceived(ShotInfo si)
	{
		lastShotInfo = si;
        // The shot is kept in lastShotInfo because Invoke can't pass arguments to ShootAfterDelay.
        Invoke("ShootAfterDelay", 0f);
        isReadyForSwipe = false;
	}
	
	protected virtual void ShootAfterDelay()
	{
        ball.Fire(lastShotInfo);
        audioControl.PlayKick();
		// Activate keeper if enabled
		if (levelController.keeperEnabled)
		{
			// The keeper dives only after the ball has been fired.
			LaunchRandomKeeper();
		}	
	}
	
	
	public void LaunchRandomKeeper()
	{
		// Randomize keeper mood
		keeper.MoveToShotPosition((-(UnityEngine.Random.value - 0.5f) * 500) / 300.0f, (UnityEngine.Random.value * 300 - 60) / 250.0f);	
	}

	
	public void IncreaseScore (int amount)
	{
        // In ball mode, any positive amount counts as one shield hit; zero or negative amounts
        // still change the score but leave shields alone.
        if (amount > 0)
        {
            if (levelController.currentLevelMode == LevelMode.BallsAndTimeMode || (int)levelController.currentLevelMode == 0)
            {
                shields -= 1;   
            }
        }
        Score += amount;
    }
    
	public void IncreaseMinionScore (int amount)
	{       
        minionScore += amount;
	}

	public void AddBalls(int amount)
	{
        balls += amount;
		ui.SetBallsLeft(balls);
	}

    public void AddTime(int seconds)
    {
        ui.minutes = 0;
        ui.seconds = 15;
        ui.SetupTimer();
    }

    public int MinionScore
    {
        get { return minionScore; }
    }

    public bool GateHit
    {
        get { return gateHit; }
    }

    /// <summary>
    /// The keeper's shadow is toggled with it so the shadow never shows without the keeper.
    /// </summary>
    public virtual void ToggleKeeper(bool enable)
    {
        keeper.gameObject.SetActive(enable);
        shadowController.ToggleShadowFor( keeper.hips, enable);
    }

    void OnDestroy()
    {
        UnregisterFromMultiEvents();
    }


    protected override void MPChallengeReceived(string challengeString)
    {
        base.MPChallengeReceived(challengeString);
        ui.ShowChallengePrompt(MultiplayerController.currentOpponentDisplayName);
    }

    protected override void MPChallengeTerminated()
    {
        base.MPChallengeTerminated();
        ui.challengePrompt.SetActive(false);
        MultiplayerController.ToggleWake(false);
    }

    /// <summary>
    /// Accepting sets the Playing state before the MenuLoader prefab loads the next scene.
    /// </summary>
    public void MPChallengeAccepted()
    {
        MultiplayerController.state = MultiplayerController.MPState.Playing;
        Global.hasAcceptedMultiplayer = true;
        MultiplayerController.ToggleWake(false);
        Instantiate(Resources.Load("Prefabs/MenuLoader"));
    }

    public void MPChallengeRejected()
    {
        MultiplayerController.state = MultiplayerController.MPState.Idle;
        MultiplayerController.ToggleWake(false);
    }

    /// <summary>
    /// StartMatch uses this to decide whether this side owns the timer; the multiplayer subclass
    /// returns true.
    /// </summary>
    public virtual bool IsMp()
    {
        return false;
    }

    void Update()
    {
        // The Escape key opens the in-game menu action.
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            ui.ShowMenuAction();

        }
    }
}
