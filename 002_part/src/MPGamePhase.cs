/// <summary>
/// Where a multiplayer match is: what the next Ready handshake leads to.
/// </summary>
public enum MPGamePhase {
	Init,
	Shooting,
	MatchResults,
	Finished
}
