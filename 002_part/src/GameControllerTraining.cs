/*
 * A practice mode with no scoring flow: each finished turn resets the scene and starts another
 * turn. Swapping roles cancels pending launches and then restarts the turn.
 */
using UnityEngine;

public class GameControllerTraining : GameControllerPenalty {

	void Start()
	{
		AchievementsController.UnlockAchievement(TypeOfAchievement.Penalty, "Work it out");
		StartMatch();
	}

	protected override void FinishTurn()
	{
		Reset();
		StartTurn();
	}

	public override void SwapRolesAndRestart()
	{
		SwapRoles();
		
		CancelInvoke("LaunchRandomBall");
		CancelInvoke("FinishTurnWithSlider");

		FinishTurn();
	}
}
