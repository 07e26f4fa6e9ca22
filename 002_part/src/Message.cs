/// <summary>
/// One multiplayer message: what it is about and its text (empty when it carries none).
/// </summary>
public class Message
{
	public MessageID id;
	public string data;
}
