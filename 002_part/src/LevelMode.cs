/// <summary>
/// OnlyBallsMode must stay first: GameControllerChallenge tests (int)mode == 0 for it.
/// </summary>
public enum LevelMode
{
	OnlyBallsMode,
	OnlyTimeMode,
	BallsAndTimeMode
}
