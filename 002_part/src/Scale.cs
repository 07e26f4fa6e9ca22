/// <summary>
/// Resizes a scale laid out for 16:9 in step with the screen width.
/// </summary>
public static class Scale {
	public static float ScalelocalScale(float x) {
		return x / 1.7777f * Device.UIRange;
	}
}
