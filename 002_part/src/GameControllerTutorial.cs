/*
 * Runs a short, scripted lesson. StartMatch sets up a shooter turn, and Stage0 animates a finger
 * over the ball. Each outcome goes through ShowShotResult to FinishTurn, and then SelectStage
 * picks the next stage from the stage counter. The counter rises on a goal in stage 0 and on each
 * save. Stage 1 makes the player keep goal against a fixed shot and freezes time until they swipe.
 * Reaching stage 2 ends the tutorial with a return to the menu. Other outcomes repeat the current
 * stage.
 */
using UnityEngine;

public class GameControllerTutorial : GameControllerPenalty
{
	public Transform fingerPrefab;						// Gesture and pattern-related prefabs
	public GameObject fadePrefab;
	
	Transform finger;
	GameObject fade;
	
	/// <summary>
	/// Read by SelectStage: 0 repeats the shooting lesson, 1 runs the keeper lesson, and any higher
	/// value ends the tutorial.
	/// </summary>
	int stage;

	bool keeperLaunched; 								// Indicator of keeper swipe at stage 2


	void Start()
	{
		StartMatch();
	}

	protected override void StartMatch()
	{
		// There is no coin toss; the player always shoots first.
		coinFlipModels.Toggle(false);
		ui.Toggle(false);

		currentRole = GameRole.Shooter;
		shotResult = ShotResult.InProgress;
		
		SetRole(currentRole);
		Reset();
		StartTurnForShooter();
		ui.swipeCanvas.SetActive(true);
		
		Stage0();

	}
	
	protected override void FinishTurn()
	{
		// Replaces the base turn and round flow: there is no role swap and no scoring, and the
		// next stage is chosen instead.
		Reset();
		shotResult = ShotResult.InProgress;

		ui.swipeCanvas.SetActive(true);

		SelectStage();
	}

	public override void SwipeCancelled()
	{
		if (isReadyForSwipe){ // In progress
		
			if (currentRole == GameRole.Shooter){
				ui.powerIndicator.Hide();
			}
		}
	}

	public override void Swipe(Vector2 swipeVector, float swipeTime)
	{
		if (isReadyForSwipe){ // In progress
			isReadyForSwipe = false;
			// The hint finger goes away on the first swipe it accepts; Stage2 makes a new one only
			// when none is left.
			if (finger != null){
				Destroy(finger.gameObject);
			}
			
			if (currentRole == GameRole.Shooter){
				ui.powerIndicator.StopShot();
				LaunchBall(swipeVector, swipeTime);
			}
			else if (currentRole == GameRole.Keeper){
				// Setting this before SetZeroTimescale runs keeps time from being frozen.
				keeperLaunched = true;
				LaunchKeeper(swipeVector, swipeTime);
			}
			else{ // Neutral

			}
		}
		else{ // Waiting for An Opponent

		}
	}
	
	
	void ShowShotResult()
	{
		// Cancels pending turn endings, so an outcome reported by several handlers ends the turn
		// only once.
		CancelInvoke("TurnTimeout");
		CancelInvoke("FinishTurn");
		CancelInvoke("FinishTurnWithSlider");
		ui.shotResultPopup.Play(shotResult, currentRole == GameRole.Keeper);
		Invoke("FinishTurnWithSlider", 0.7f);
	}



	// Stages of tutorial:
	
	void Stage0()
	{
		finger = Instantiate(fingerPrefab) as Transform;
		finger.parent = ball.transform;
		finger.localPosition = new Vector3(-1f, 1f, 2f);
		finger.localScale = Vector3.one * 4;
		finger.localEulerAngles = new Vector3(0f, 180f, 90f);
		iTween.MoveBy(finger.gameObject, iTween.Hash("amount", new Vector3(0.25f, 0.25f, 0f),
		                                             "islocal", true,
		                                             "easetype", iTween.EaseType.linear,
		                                             "time", 1f,
		                                             "looptype", iTween.LoopType.loop));
			
		shotResult = ShotResult.InProgress;
		isReadyForSwipe = true;
	}
	
	void Stage1()
	{
		fade = Instantiate(fadePrefab) as GameObject;
		fade.SetActive(true);
		
		Transform t = fade.transform.GetChild(0);
		
		iTween.MoveBy(t.gameObject,
		              iTween.Hash(
				"amount", new Vector3(-0.1f, 0f, 0f),
				"islocal", true,
			    "easetype", iTween.EaseType.linear,
			    "time", 0.5f,
			    "looptype", iTween.LoopType.loop)
		              );
		
		Invoke("Stage1c", 2f);
	}
	void Stage1c()
	{
		shotResult = ShotResult.InProgress;
		isReadyForSwipe = true;
		
		fade.SetActive(false);
		
		currentRole = GameRole.Shooter;
		SetRole(currentRole);
		
		StartTurnForShooter();
		ui.powerIndicator.gameObject.SetActive(true);
	}
	
	void Stage2()
	{
		shotResult = ShotResult.InProgress;
		
		keeperLaunched = false;
		currentRole = GameRole.Keeper;
		SetRole(currentRole);
		
		isReadyForSwipe = false;
		// The same shot is launched each time the keeper stage starts.
		LaunchBall(new Vector2(50f, 120f), 0.2f);
		
		if (finger == null){
			finger = Instantiate(fingerPrefab) as Transform;
			finger.parent = keeper.transform;
			finger.localPosition = new Vector3(1.5f, 1.5f, -2f);
			finger.localScale = Vector3.one * 4;
			finger.localEulerAngles = Vector3.zero;
		}
		iTween.MoveBy(finger.gameObject, iTween.Hash("amount", new Vector3(-1.5f, 0f, 0f),
		                                             "ignoretimescale", true,
		                                             "islocal", true,
		                                             "easetype", iTween.EaseType.linear,
		                                             "time", 1f,
		                                             "looptype", iTween.LoopType.loop));
		
		// After a second, time is frozen if the keeper hasn't swiped yet, so the player can act
		// while the ball is in flight.
		Invoke("SetZeroTimescale", 1f);
	}

	void SetZeroTimescale()
	{
		if (!keeperLaunched){
			SetTimescale(0f);
		}
	}

	void SelectStage()
	{
		if (stage == 0){
			Stage0();
		}
		else if (stage == 1){
			Stage2();
		}
		else if (!AchievementsController.UnlockAchievement(TypeOfAchievement.Penalty, "Freshman")) {
			Invoke("BackToMenu", 2.5f);
		}
		else{
			BackToMenu();
		}
	}

	void BackToMenu()
	{
		Instantiate(Resources.Load("Prefabs/MenuLoader"));
	}



	// Ball Collision Handlers

	protected override void BallHitGoal()
	{
		if (shotResult == ShotResult.InProgress || shotResult == ShotResult.Save
			|| shotResult == ShotResult.Gate || shotResult == ShotResult.TryAgain) {
			
			// Only in stage 0 does a goal count and advance. From stage 1 a conceded goal means
			// TryAgain, even over an earlier Save, whose stage advance it takes back.
			if (shotResult == ShotResult.Save) stage--;
			if (stage < 1){
				shotResult = ShotResult.Goal;
				stage++;
			}
			else{
				shotResult = ShotResult.TryAgain;
			}
			
			ShowShotResult();
		}
	}

	protected override void BallHitGate()
	{
		if (shotResult == ShotResult.InProgress) {
			audioControl.PlayGateHit();
			shotResult = ShotResult.TryAgain;
			
			// The turn ends only a second later, so the ball can still go in: BallHitGoal accepts
			// TryAgain, and in stage 0 that still counts as a goal.
			this.Reinvoke("TurnTimeout", 1f);
		}
	}
	
	protected override void TurnTimeout()
	{
		// A result that is already set is kept; only an unfinished shot becomes TimedOut.
		if (shotResult == ShotResult.InProgress){
			shotResult = ShotResult.TimedOut;
		}
		ShowShotResult();
	}

	protected override void BallHitMiss()
	{
		if (shotResult == ShotResult.InProgress) {
			shotResult = ShotResult.TryAgain;
			ShowShotResult();
		}
	}
	
	protected override void BallHitKeeper()
	{
		if (shotResult == ShotResult.InProgress || shotResult == ShotResult.Gate){
			audioControl.PlaySave();
			shotResult = ShotResult.Save;
			ShowShotResult();
			// Raised after the result is scheduled; SelectStage reads it when the delayed turn
			// ending runs.
			stage++;
		}
	}
	
	public override void BallStopped()
	{
		if (shotResult == ShotResult.InProgress) {
			shotResult = ShotResult.TryAgain;
			ShowShotResult();
		}
	}
}
