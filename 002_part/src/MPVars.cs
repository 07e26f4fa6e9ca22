/// <summary>
/// Shared multiplayer constants: a send-frequency value and the number of consecutive dropped
/// packets that resets the connection.
/// </summary>
public class MPVars
{
	public const float sendFrequency = 0.09f;
	public const int consecutiveDroppedPacketsForConnectionReset = 10;
}
