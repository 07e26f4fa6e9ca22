/*
 * Runs a two-player networked penalty match on top of the single-device penalty controller. Each
 * side sets its own ready flag and the opponent's flag from a Ready message. When both are set,
 * MPContinueWhenReady acts on mpPhase: it tosses the coin, starts the next turn or shows the
 * results. The shooter side only sends its swipe. The keeper side simulates the shot, streams
 * numbered game states and reports the result, the gate hits and the ball's end. Shooter swipes
 * have a 20-second countdown that sends a random swipe when it runs out. At the end of the match
 * the leader sends the scores and both sides handshake into the results.
 */
using UnityEngine;
using System;
using System.Linq;

public class GameControllerPenaltyMP : GameControllerPenalty
{
	/// <summary>
	/// Set by MPReady when this side is waiting to go on. MPContinueWhenReady clears it together
	/// with isMPOpponentReady, so each handshake starts from both flags false.
	/// </summary>
	protected bool isMPReady;
	protected bool isMPOpponentReady;
	/// <summary>
	/// Read from MultiplayerController at init. It decides who tosses the coin and who sends the
	/// final scores, and it swaps the coin materials in InitUniforms.
	/// </summary>
	protected bool isMPLeader;
	/// <summary>
	/// While true, incoming game states are ignored. It is set at the end of each turn and on
	/// restart, and cleared when this side sends its swipe.
	/// </summary>
	protected bool isMPStateBeingRejected;

	/// <summary>
	/// Sequence number for game states. The sending side stamps each state and then increments the
	/// counter; the receiving side applies only IDs not lower than the last one it applied.
	/// </summary>
	protected uint mpCurrentStateID;
	/// <summary>
	/// Seconds left for the shooter's swipe. It starts at 20 and MPTimeoutTick lowers it once a
	/// second.
	/// </summary>
	protected int mpTimerCountdown;
	/// <summary>
	/// -1 until a coin toss has been made.
	/// </summary>
	protected int mpCoinFlipNumber;

	protected MPGamePhase mpPhase;

	protected GameStateSender gameStateSender;

	/// <summary>
	/// Makes this side answer the opponent's RefreshUniforms with its own nation only once, so the
	/// two sides don't keep replying to each other.
	/// </summary>
	bool uniformsRefreshed;

	/// <summary>
	/// Makes sure the first ready handshake is started only once, whether Start or
	/// opponentLoadedLevel runs first.
	/// </summary>
	bool isPlayerReady;

	public override void Init(MatchInfo matchInfo)
	{
		this.matchInfo = matchInfo;
		AchievementsController.UnlockAchievement(TypeOfAchievement.Other, "I can win!");
		
		SetTimescale(1f);

		// Must run before InitUniforms, which reads isMPLeader to pick the coin materials.
		InitMultiplayer();
		ui.Init(matchInfo);
		InitUniforms();

		cams.Reset();

		InitTimescaleInterpolator();
		coinFlipModels.Init();

		InitMatch();
		
		RegisterForMultiEvents();
	}

	void OnDestroy()
	{
		UnregisterFromMultiEvents();
	}


	void InitUniforms()
	{
		uniforms.Init(matchInfo);
		// The swap on the leader gives coinFlipPlayerMat the follower's uniform on both devices,
		// and coinFlipOpponentMat the leader's.
		if (isMPLeader) {
			coinFlipModels.coinFlipPlayerMat.mainTexture = uniforms.opponentTexture;
			coinFlipModels.coinFlipOpponentMat.mainTexture = uniforms.playerTexture;
		}
		else{
			coinFlipModels.coinFlipPlayerMat.mainTexture = uniforms.playerTexture;
			coinFlipModels.coinFlipOpponentMat.mainTexture = uniforms.opponentTexture;
		}
		uniforms.resultsMat.mainTexture = uniforms.playerTexture;
	}

	void InitMultiplayer()
	{
		MultiplayerController.Init();
		isMPLeader = MultiplayerController.isLeader;
		isMPReady = false;
		isMPOpponentReady = false;
		mpCoinFlipNumber = -1;
		mpPhase = MPGamePhase.Init;

		// The sender component is added at runtime; it is stopped at the end of each turn and run
		// again when a shooter swipe arrives.
		gameStateSender = gameObject.AddComponent<GameStateSender>();
		gameStateSender.Init();
	}

	void Start()
	{
		// Tells the opponent that this scene has loaded; until the opponent's notice arrives, the
		// waiting overlay stays up.
		MultiplayerController.SendMsg(MessageID.LoadedLevel);
		if (MultiplayerController.opponentLoaded){
			// Not twice: opponentLoadedLevel has begun it if the notice came before this Start.
			if (!isPlayerReady) MPReady();	
		}
		else{
			ui.ToggleWaitingForOpponent(true);
		}
	}

	/// <summary>
	/// Pauses the shooter's countdown while a swipe is being drawn; SwipeCancelled resumes it.
	/// </summary>
	public override bool SwipeStarted(){
		if (isReadyForSwipe){ // In progress
		
			if (currentRole == GameRole.Shooter){
				MPTimeoutStop();
			}
		}
		return isReadyForSwipe;
	}

	public override void SwipeCancelled()
	{
		if (isReadyForSwipe){ // In progress
		
			if (currentRole == GameRole.Shooter){
				ui.powerIndicator.Hide();
				// Resumes with no delay, so one tick runs at once and takes a second off the
				// remaining count.
				MPTimeoutResume();
			}
		}
	}


	

	public override void Swipe(Vector2 swipeVector, float swipeTime)
	{
		if (isReadyForSwipe){ // In progress
			isReadyForSwipe = false;
			
			if (currentRole == GameRole.Shooter){
				// The shooter side doesn't launch the ball itself. The keeper side simulates the
				// shot from this swipe, and this side follows the game states it receives.
				MPSendSwipe(swipeVector, swipeTime);
			}
			else if (currentRole == GameRole.Keeper){
				LaunchKeeper(swipeVector, swipeTime);
				MPSendSwipe(swipeVector, Time.time);
			}
			else{ // Neutral

			}
		}
		else{ // Waiting for An Opponent

		}
	}

	protected override void StartTurnForShooter()
	{
		isReadyForSwipe = true;
		// Only the shooter's turn is timed.
		MPTimeoutStart();
	}

	protected override void StartTurnForKeeper()
	{
		isReadyForSwipe = false;
	}

	protected override void StartRound()
	{
		currentTurn = 0;

		// The turn doesn't start here; the handshake in the Shooting phase starts it once both
		// sides are ready.
		MPReady();
	}

	protected override void StartMatch()
	{
		mpPhase = MPGamePhase.Shooting;
		// Reached as the coin-toss callback; the Shooting phase makes the following handshakes
		// start turns.
		base.StartMatch();
	}

	public override void RestartMatch()
	{
		Global.myBetValue = 0;
		Global.opponentBetValue = 0;
		InitMatch();

		timescaleInterpolator.Stop();

		// Cancels timers left over from the match being left, so they can't fire into the new one.
		CancelInvoke("TurnTimeout");
		CancelInvoke("LaunchRandomBall");

		isMPStateBeingRejected = true;
		// Back to Init, so the next handshake leads to a new coin toss, and the state numbering
		// starts again from 0.
		mpPhase = MPGamePhase.Init;
		mpCurrentStateID = 0;
		
		MPReady();
	}

	protected override void TurnResult(){
		base.TurnResult();

		MPTimeoutStop();

		// Only the keeper side works out the outcome; the shooter side gets it through
		// MPReceivedTurnResult, which calls this method on that side.
		if (currentRole == GameRole.Keeper) {
			MultiplayerController.SendMsg(MessageID.TurnResult, shotResult.ToIntString(), true);
		}
	}

	protected override void FinishTurn()
	{
		gameStateSender.Stop();
		// Stops the stream and drops states from the finished turn until the next swipe is sent.
		isMPStateBeingRejected = true;
													// Prevent from receiving game states of previous turns

		currentTurn++;
		SwapRoles();

		Reset();

		if (isLastTurn) {
			FinishRound();
		}
		else{
			MPReady();
		}
	}

	protected override void FinishRound()
	{
		matchInfo.round++;

		if (isLastRound)
		{
			// The leader sends its scores and waits in MatchResults. The follower waits for them:
			// MPReceivedResults runs its FinishMatch after the handshake.
			if (isMPLeader) {
				MPSendResults();
			}
		}
		else
		{
			// Ends early when the lead can't be caught. Example: roundNum 5, round now 3, score
			// 3-0: 3 > 5-3 = 2, so the match ends; at 2-0 it goes on.
			if (Mathf.Abs(matchInfo.playerGoals - matchInfo.opponentGoals) > roundNum - matchInfo.round && matchInfo.round < roundNum) { // Finish when can't change the result
				FinishMatch();
			}
			else{
				StartRound();
			}

		}
	}

	protected override void FinishMatch()
	{
		// On a draw, an extra round is played in the Shooting phase instead of showing results.
		if (!matchInfo.CheckForDraw())
		{
			CancelInvoke("FinishTurn");

			mpPhase = MPGamePhase.Finished;
			
			if (matchInfo.HasPlayerWon()) {
				resultsModels.Enable(true);
				ui.betsPopup.BetWon();
			}
			else{
				resultsModels.Enable(false);
				ui.betsPopup.BetLost();
			}

			ui.ShowMatchResults(matchInfo, !matchInfo.isChampionship);
			cams.EnableMatchResultsCam();
		}
		else
		{
			mpPhase = MPGamePhase.Shooting;
			ExtraRound();
		}
	}

	public override void Reset()
	{
		SetTimescale(1f);
		Time.fixedDeltaTime = baseFixedDeltaTime;

		ball.Reset();
		// The keeper side runs the ball physics; on the shooter side the ball is kinematic and is
		// placed from the received states.
		if (currentRole == GameRole.Keeper) {
			ball.SwitchToPhysicsMode();
		}
		else if (currentRole == GameRole.Shooter){
			ball.SwitchToKinematicMode();
		}

		keeper.Reset();
		shooter.Reset();
		cams.ShooterCamPlay(0);
		CancelInvoke("ShootAfterDelay");
	}

	public override void BallHit(GameTrigger.Type triggerType)
	{
		// Only the keeper side scores collisions; the shooter side learns outcomes from messages.
		if (currentRole == GameRole.Keeper) {
			base.BallHit(triggerType);
		}
	}

	protected override void BallHitGate()
	{
		base.BallHitGate(); 

		if (currentRole == GameRole.Keeper) {
			MultiplayerController.SendMsg(MessageID.GateHit);
		}
	}

	public override void BallStopped()
	{
		if (shotResult == ShotResult.InProgress)
		{
			shotResult = ShotResult.TimedOut;
			// Only the keeper side reports a ball that stopped with no result, and it ends the
			// turn through TurnTimeout a second later.
			if (currentRole == GameRole.Keeper){
				MultiplayerController.SendMsg(MessageID.BallFinished, 0);				
				this.Reinvoke("TurnTimeout", 1f);
			}
		}
	}
	

	public override void LeaveMatch()
	{
		// Forfeit is sent before the connections are closed, so the message can still go out.
		MultiplayerController.SendMsg(MessageID.Forfeit);
		
		UnregisterFromMultiEvents();
		MultiplayerController.CloseAllConnections();

		Instantiate(Resources.Load("Prefabs/MenuLoader"));
	}

	/// <summary>
	/// Sends Ready every time. If the opponent's Ready came first, this call also schedules the
	/// next step; otherwise MPOpponentReady schedules it when the opponent's Ready arrives.
	/// </summary>
	void MPReady()
	{
		isMPReady = true;
		if (isMPOpponentReady){
			Invoke("MPContinueWhenReady", 0.2f);
		}

		MultiplayerController.SendMsg(MessageID.Ready);
	}
	
	void MPOpponentReady()
	{
		isMPOpponentReady = true;
		ui.ToggleWaitingForOpponent(false);
		if (isMPReady){
			Invoke("MPContinueWhenReady", 0.1f);
		}
	}
	
	void MPContinueWhenReady()
	{
		// Both flags are cleared before acting, so the next phase needs a new Ready from each
		// side.
		isMPReady = isMPOpponentReady = false;
		ui.ToggleWaitingForOpponent(false);
		switch (mpPhase) {
		case MPGamePhase.Init:
			ui.ToggleLoading(false);
			// The match begins with the coin toss: the leader tosses and tells the follower.
			if (isMPLeader) MPCoinFlip(UnityEngine.Random.Range(0, 2));
			break;
		case MPGamePhase.Shooting:
			StartTurn();
			break;
		case MPGamePhase.MatchResults:
			FinishMatch();
			break;
		}
	}

	/// <summary>
	/// Face 0 of the coin wears the follower's uniform on both sides (see InitUniforms): the player
	/// it shows shoots first, the other keeps goal. StartMatch follows the toss.
	/// </summary>
	void MPCoinFlip(int number)
	{
		mpCoinFlipNumber = number;
		if (isMPLeader) MultiplayerController.SendMsg(MessageID.CoinFlip, number);
		// Example: if the number is 0, the leader gets (true != true) = false and keeps goal, and
		// the follower gets (true != false) = true and shoots. If it is 1, the roles are swapped.
		currentRole = (number == 0) != isMPLeader ? GameRole.Shooter : GameRole.Keeper;
		coinFlipModels.Init();
		coinFlipModels.Flip(number == 0, currentRole == GameRole.Shooter ? "You shoot first" : "You keep goal first", this, "StartMatch");
	}

	void MPReceivedResults(string res)
	{
		string[] split = res.Split('.');
		int[] arr = new int[split.Length];
		for (int i = 0; i < split.Length; i++) {
			// If any field is malformed, the whole message is ignored.
			if (!int.TryParse(split[i], out arr[i])) {
				return;
			}
		}
		// The leader's results can come before this side's own end of the last turn has run; it
		// runs first, or it would later move the tie-breaker round on by a turn.
		if (IsInvoking("FinishTurnWithSlider") || IsInvoking("FinishTurn")) {
			CancelInvoke("FinishTurnWithSlider");
			CancelInvoke("FinishTurn");
			FinishTurn();
		}
		matchInfo.LoadScores(arr);
		
		mpPhase = MPGamePhase.MatchResults;
		// Both sides then handshake in the MatchResults phase, which ends in FinishMatch.
		MPReady();
	}

	void MPSendResults()
	{
		// The follower takes these scores through MPReceivedResults.
		MultiplayerController.SendMsg(MessageID.Results, matchInfo.ScoresToString());
		
		mpPhase = MPGamePhase.MatchResults;
		MPReady();
	}

	/// <summary>
	/// Used both for real swipes and for the countdown's automatic swipe.
	/// </summary>
	void MPSendSwipe(Vector2 v, float t)
	{
		isReadyForSwipe = false;
		
		MessageID msg = currentRole == GameRole.Shooter ? MessageID.ShooterSwipe : MessageID.KeeperSwipe;
		MultiplayerController.SendMsg(msg, SwipeDataToString(v, t));
		
		isMPStateBeingRejected = false;
													// Accept new game states that can be incoming
	}

	void MPReceiveStateString(string stateString)
	{
		if (!isMPStateBeingRejected){
			string[] str = stateString.Split(':');
			uint newStateID;
			// The format is "id:keeper:ball:shooter:cams". A state with fewer than five parts, or
			// an ID that doesn't parse, is dropped.
			if (str.Length < 5 || !uint.TryParse(str[0], out newStateID)) {
				return;
			}
			// Example: if the last ID applied is 7, a state with ID 6 is dropped; a state with ID
			// 7 or 9 is applied, and the last ID becomes 9.
			if (newStateID >= mpCurrentStateID){
				mpCurrentStateID = newStateID;

				keeper.StringToState(str[1]);
				ball.SetNextPos(str[2]);
				shooter.StringToState(str[3]);
				cams.StringToState(str[4]);
			}
		}
	}

	void MPShotInfoReceived(string s)
	{
		Vector3 v;
		// A malformed swipe is ignored; x and y are the swipe, and z carries its time.
		if (!TryParseSwipeData(s, out v)) {
			return;
		}
		ShotInfoReceived(CreateShotInfo(v.x, v.y, v.z));

		// Starts streaming game states to the shooter side for this shot.
		gameStateSender.Run();
	}

	void MPBallFinished(string finishedString)
	{
		// "1" is treated as a keeper hit and "2" only vibrates; every code sets the time scale
		// back to normal.
		switch (finishedString) {

		case "1":
			BallHit(GameTrigger.Type.Keeper);
			break;

		case "2":
			if (Options.vibrationsEnabled){
				Handheld.Vibrate();
			}
			break;
		}
		
		SetTimescale(1f);
	}

	void MPBallHitGate()
	{
		audioControl.PlayGateHit();
		if (Options.vibrationsEnabled){
			Handheld.Vibrate();
		}
	}

	void MPReceivedTurnResult(string resultString)
	{
		int result;
		if (!int.TryParse(resultString, out result)) {
			return;
		}
		shotResult = (ShotResult)result;
		
		// Cancels any timeout here, so it doesn't also end this turn after the received result.
		CancelInvoke("TurnTimeout");
		TurnResult();
	}

	protected override void MPMessageReceived(Message message)
	{
		// Message IDs not listed here are ignored.
		switch (message.id) {

		case MessageID.Ready:
			MPOpponentReady();
			break;

		case MessageID.CoinFlip:
			MPCoinFlip(int.Parse(message.data));
			break;

		case MessageID.GateHit:
			MPBallHitGate();
			break;
			
		case MessageID.GameState:
			MPReceiveStateString(message.data);
			break;

		case MessageID.TurnResult:
			MPReceivedTurnResult(message.data);
			break;

		case MessageID.ShooterSwipe:
			MPShotInfoReceived(message.data);
			break;

		case MessageID.Results:
			MPReceivedResults(message.data);
			break;

		case MessageID.Forfeit:
			MPOpponentForfeited();
			break;

		case MessageID.RefreshUniforms:
			RefreshUniforms(message.data);
			break;

		case MessageID.NationPicked:
			NationPicked(message.data);
			break;

		case MessageID.BetChallenge:
			int betValue;
			if (int.TryParse(message.data, out betValue)) {
				Global.opponentBetValue = betValue;
			}
			break;
		}
	}

	void NationPicked (string data)
	{
		string[] split = data.Split(new char[]{'.'});

		int pickedNation;
		// Only the first dot-separated field is read. The answer says whether the opponent's pick
		// clashes with this player's own nation.
		if (!int.TryParse(split[0], out pickedNation)) {
			return;
		}
		if (matchInfo.player.num == pickedNation) {
			MultiplayerController.SendMsg(MessageID.NationUnavailable, pickedNation);
		}
		else{
			MultiplayerController.SendMsg(MessageID.NationAvailable, pickedNation);
		}
	}

	void RefreshUniforms(string data)
	{
		// The reply is sent even when the data fails the checks below.
		if (!uniformsRefreshed){
			MultiplayerController.SendMsg(MessageID.RefreshUniforms, matchInfo.player.num.ToString());
		}
		uniformsRefreshed = true;

		int nationIndex;
		// An index that is not a number or is out of range leaves the opponent unchanged.
		if (!int.TryParse(data, out nationIndex) || nationIndex < 0 || nationIndex >= Global.nations.Count()) {
			return;
		}

	    matchInfo.opponent = Global.nations[nationIndex];
		InitUniforms();
		ui.matchStatus.SetNations(matchInfo.player, matchInfo.opponent);
	}

	public override void MPSendStateString()
	{
		string stateString = mpCurrentStateID + ":"
			+ keeper.StateToString() + ":"
			+ ball.StateToString() + ":"
			+ shooter.StateToString() + ":"
			+ cams.StateToString();

		// Incremented after stamping, so the first state after a reset carries ID 0.
		mpCurrentStateID++;

		MultiplayerController.SendMsg(MessageID.GameState, stateString, false);
	}

	void ShootAfterDelay()
	{
		ball.Fire(lastShotInfo);
		audioControl.PlayKick();

		cams.ShooterCamPlay(2);
		
		// If the keeper hasn't moved when the ball is fired, the time scale is brought back to
		// normal.
		if (currentRole == GameRole.Keeper && !keeper.moved){
			timescaleInterpolator.BringTimescaleToNormal();
		}
	}

	string SwipeDataToString(Vector2 v, float time)
	{
		// Values are stored as integer thousandths, rounded up. Example: 0.1234 becomes 124, and
		// -0.1236 becomes -123. Since the values are integers, '.' can act as the separator.
		return Mathf.CeilToInt(v.x*1000).ToString() + "."
			+ Mathf.CeilToInt(v.y*1000).ToString() + "."
			+ Mathf.CeilToInt(time*1000).ToString();
	}

	Vector3 StringToSwipeData(string s)
	{
		Vector3 v;
		TryParseSwipeData(s, out v);
		return v;
	}

	bool TryParseSwipeData(string s, out Vector3 v)
	{
		v = Vector3.zero;
		string[] s2 = s.Split('.');
		int x, y, t;
		if (s2.Length < 3 || !int.TryParse(s2[0], out x)
		    || !int.TryParse(s2[1], out y) || !int.TryParse(s2[2], out t)) {
			return false;
		}
		// Divides by 1000 to undo SwipeDataToString; the z component holds the time.
		v = new Vector3(x/1000f, y/1000f, t/1000f);
		return true;
	}



	
	void MPForfeit()
	{
		// After the match has finished, pausing doesn't count as a forfeit.
		if (mpPhase != MPGamePhase.Finished){
			ui.ShowYouForfeited();
			MultiplayerController.CloseAllConnections();
		}
	}
	
	void MPOpponentForfeited()
	{
		MPTimeoutStop();
		// Once the match has finished, a leaving opponent only gets a notice on the results
		// screen.
		if (mpPhase == MPGamePhase.Finished){
			resultsModels.ShowOpponentLeftNotice();
		}
		else{
			ui.ToggleWaitingForOpponent(false);
			ui.opponentForfeitedOverlay.SetActive(true);
		}
	}

	protected override void MPConnectionTerminated()
	{
		MPOpponentForfeited();
	}

	void MPTimeoutStart()
	{
		mpTimerCountdown = 20;
		// Cancels any running tick first, so the countdown never runs twice; the first tick comes
		// after one second.
		CancelInvoke("MPTimeoutTick");
		InvokeRepeating("MPTimeoutTick", 1f, 1f);
	}

	void MPTimeoutTick()
	{
		mpTimerCountdown--;
		if (mpTimerCountdown <= 0) {
			MPTimeoutStop();
			// The automatic swipe is random: x within ±125, y from 240 to 270, and a time from 0.1
			// to 0.2.
			MPSendSwipe(new Vector2(500 * UnityEngine.Random.Range(-0.25f, 0.25f),
			                        300 * UnityEngine.Random.Range(0.8f, 0.9f)), UnityEngine.Random.Range(0.1f, 0.2f));
		}
		else if (mpTimerCountdown <= 20) {	
			ui.TimeoutTick(mpTimerCountdown);
		}
	}

	void MPTimeoutResume()
	{
		InvokeRepeating("MPTimeoutTick", 0f, 1f);
	}

	void MPTimeoutStop()
	{
		CancelInvoke("MPTimeoutTick");
		ui.TimeoutHide();
	}

	void Update()
	{
		if (Input.GetKeyDown(KeyCode.Escape)){
			ui.ShowMenuAction();
		}
	}

	protected override void opponentLoadedLevel ()
	{
		if (!isPlayerReady) {
			isPlayerReady = true;
			
			// Sends this player's nation to start the uniform exchange, then begins the ready
			// handshake.
			MultiplayerController.SendMsg(MessageID.RefreshUniforms, matchInfo.player.num.ToString());
			MPReady();
			
			ui.ToggleWaitingForOpponent(false);
		}
	}

	void OnApplicationPause(bool paused)
	{
		// Pausing the app counts as forfeiting.
		if (paused){
			MPForfeit();
		}
	}
}
