/// <summary>
/// Moves an x position laid out for 16:9 so that it keeps the same share of the screen width.
/// </summary>
public static class OnlyPosition {
	public static float ScalePosition(float x) {
		return x / 1.7777f * Device.UIRange;
	}
}
