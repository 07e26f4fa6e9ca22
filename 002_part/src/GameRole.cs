/// <summary>
/// The player's part in a turn. HOST is a multiplayer value. Keeper comes first, so a scene that
/// sets no role starts in goal, as the first-run tutorial's keeper hint expects.
/// </summary>
public enum GameRole {
	Keeper,
	Shooter,
	HOST
}
