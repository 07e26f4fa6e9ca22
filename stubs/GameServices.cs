// Stand-in for the Game Center / Google Play games-services sign-in wrapper: no service is reachable, so the player is never signed in.
public static class GameServices
{
	public static void Init() { }

	public static void AuthenticatePlayer() { }

	public static bool IsPlayerAuthenticated() { return false; }
}
