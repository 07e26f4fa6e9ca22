using UnityEngine;

/// <summary>
/// Eases Time.timeScale back to 1 over normalTime seconds of real time, after the keeper's turn
/// has run slower. Stop leaves the time scale where it is.
/// </summary>
public class TimescaleInterpolator : MonoBehaviour {
	public float normalTime = 0.5f;

	float fromScale, elapsed;
	bool running;

	public static TimescaleInterpolator Create() {
		return new GameObject("TimescaleInterpolator").AddComponent<TimescaleInterpolator>();
	}

	public void BringTimescaleToNormal() {
		fromScale = Time.timeScale;
		elapsed = 0f;
		running = true;
	}

	public void Stop() {
		running = false;
	}

	void Update() {
		if (running) {
			elapsed += Time.unscaledDeltaTime;
			Time.timeScale = Mathf.Lerp(fromScale, 1f, elapsed / normalTime);
			running = elapsed < normalTime;
		}
	}
}
