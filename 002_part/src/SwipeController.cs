using UnityEngine;

/// <summary>
/// Reads a swipe: press, drag, release. It sits on the swipe canvas, so it reads only while the
/// controller shows it. The vector is in pixels of the 1280x768 reference screen, the time in
/// seconds. A release closer than minLength to the press is a tap and cancels the swipe (a
/// zero-length shot would divide by zero).
/// </summary>
public class SwipeController : MonoBehaviour {
	public GameControllerBase control;
	public float minLength = 20f;

	Vector3 startPosition;
	float startTime;
	bool swiping;

	void Update() {
		if (Input.GetMouseButtonDown(0)) {
			swiping = control.SwipeStarted();
			startPosition = Input.mousePosition;
			startTime = Time.realtimeSinceStartup;
		} else if (swiping && !Input.GetMouseButton(0)) {
			swiping = false;
			Vector3 d = (Input.mousePosition - startPosition) * ((float)Global.WIDTH / Screen.width);
			Vector2 swipeVector = new Vector2(d.x, d.y);
			if (swipeVector.magnitude < minLength) {
				control.SwipeCancelled();
			} else {
				control.Swipe(swipeVector, Time.realtimeSinceStartup - startTime);
			}
		}
	}
}
