using UnityEngine;

/// <summary>
/// Shows the power of the swipe under way. A kick loses speed the longer its swipe takes, so the
/// bar starts full and drains to nothing at 3 s, as the shot speed does. It shows only while the
/// controller accepts a swipe.
/// </summary>
public class PowerIndicator : MonoBehaviour {

	public GameControllerBase control;
	public Transform bar;
	public float hideDelay = 0.5f;

	float startTime;
	bool shooting;

	void Update ()
	{
		if (Input.GetMouseButtonDown(0) && control.isReadyForSwipe) {
			// Real time, so the slow motion of the keeper's turn does not slow the bar.
			startTime = Time.realtimeSinceStartup;
			shooting = true;
			CancelInvoke("Hide");
			bar.gameObject.SetActive(true);
		}
		if (shooting) {
			float t = Time.realtimeSinceStartup - startTime;
			bar.localScale = new Vector3(Mathf.Clamp01(1f - t / 3f), 1f, 1f);
			if (Input.GetMouseButtonUp(0)) {
				StopShot();
			}
		}
	}

	/// <summary>
	/// The swipe became a shot: the bar keeps its last value for a moment.
	/// </summary>
	public void StopShot ()
	{
		shooting = false;
		Invoke("Hide", hideDelay);
	}

	public void Hide ()
	{
		shooting = false;
		bar.gameObject.SetActive(false);
	}
}
