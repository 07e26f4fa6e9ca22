/// <summary>
/// The common screen shapes, width to height.
/// </summary>
public enum ScreenRatio {
	Ratio43,
	Ratio32,
	Ratio1610,
	Ratio53,
	Ratio169
}
