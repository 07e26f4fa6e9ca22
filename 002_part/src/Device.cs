using UnityEngine;

/// <summary>
/// The screen's shape. UIRange is its width over its height (the layout was designed for 16:9,
/// 1.7777); ScreenAspect is the nearest common shape.
/// </summary>
public static class Device {
	public static float UIRange = (float)Screen.width / Screen.height;
	public static ScreenRatio ScreenAspect = NearestRatio(UIRange);

	/// <summary>
	/// Each bound lies halfway between two neighbouring shapes.
	/// </summary>
	static ScreenRatio NearestRatio(float r) {
		if (r < 1.4167f) return ScreenRatio.Ratio43;
		if (r < 1.55f) return ScreenRatio.Ratio32;
		if (r < 1.6333f) return ScreenRatio.Ratio1610;
		if (r < 1.7222f) return ScreenRatio.Ratio53;
		return ScreenRatio.Ratio169;
	}
}
