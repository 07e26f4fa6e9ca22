public static class ShotResultExtensions {
	/// <summary>
	/// The number of the result as text, for the TurnResult message.
	/// </summary>
	public static string ToIntString(this ShotResult result) {
		return ((int)result).ToString();
	}
}
