/// <summary>
/// The four achievement groups, one tab each in AchievementPane.
/// </summary>
public enum TypeOfAchievement {
	Penalty,
	ShootingTarget,
	BeatTheClock,
	Other
}
