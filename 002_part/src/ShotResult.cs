/// <summary>
/// How a shot ended. The number travels between the two devices, so never reorder.
/// </summary>
public enum ShotResult {
	InProgress,
	Goal,
	Save,
	Miss,
	Gate,
	TimedOut,
	TieBreaker,
	TryAgain
}
