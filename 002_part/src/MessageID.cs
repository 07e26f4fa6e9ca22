/// <summary>
/// What a multiplayer message is about. The number travels between the two devices, so both must
/// give every value the same number: never renumber one.
/// </summary>
public enum MessageID
{
	// Invitation (the platform's part)
	ChallengeReceived = 0,
	ChallengeAccepted = 1,
	ChallengeRejected = 2,

	// Menu
	NationPicked = 3,
	NationAvailable = 4,
	NationUnavailable = 5,
	BetChallenge = 6,
	Paused = 7,
	Unpaused = 8,
	MatchStartRequest = 9,

	// Match
	LoadedLevel = 10,
	Ready = 11,
	RefreshUniforms = 12,
	CoinFlip = 13,
	ShooterSwipe = 14,
	KeeperSwipe = 15,
	GameState = 16,
	GateHit = 17,
	BallFinished = 18,
	TurnResult = 19,
	Results = 20,
	BallHostReset = 21,
	BallMinionReset = 22,
	Forfeit = 23,
}
