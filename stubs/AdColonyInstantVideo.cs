// Stand-in for the game's AdColony video-ad wrapper: no video is ever available, so its video button never shows.
public class AdColonyInstantVideo
{
	public static AdColonyInstantVideo instance = new AdColonyInstantVideo();

	// A one-shot gate that the menu sets and the division pick clears (not about ads).
	public bool buttonJump;

	// Would show the video button when a video is ready; none ever is.
	public void CheckVideo() { }

	// Hides the video button, which is never shown.
	public void Hide(bool b) { }
}
