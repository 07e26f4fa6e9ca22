using UnityEngine;

/// <summary>
/// Timing of the energy bar: the moment energy last fell below the maximum, from which refilling
/// is counted. The Energy setter stores it in "LastAddEnergy" and then calls UpdateDataFromPrefs.
/// </summary>
public static class BarController {
	public static System.DateTime lastAddEnergy;

	/// <summary>
	/// The string was written with the current culture, so it is read back with it.
	/// </summary>
	public static void UpdateDataFromPrefs() {
		lastAddEnergy = System.DateTime.Parse(PlayerPrefs.GetString("LastAddEnergy"));
	}
}
