using UnityEngine;

/// <summary>
/// The goalkeeper. MoveToShotPosition dives toward a point of the goal in goal units: x across
/// from the centre (about -0.83 to 0.83), y up (about -0.24 to 0.96). goalSize turns them into
/// distances. The keeper on the other device follows through StringToState.
/// </summary>
public class Keeper : MonoBehaviour {
	/// <summary>
	/// Followed by the keeper's shadow.
	/// </summary>
	public Transform hips;
	/// <summary>
	/// Half the goal's width and its height, in the keeper's parent space.
	/// </summary>
	public Vector2 goalSize = new Vector2(3.66f, 2.44f);
	public float diveRate = 8f;

	/// <summary>
	/// True from a dive until Reset.
	/// </summary>
	public bool moved;

	Vector3 startPosition, target;

	void Awake() {
		startPosition = target = transform.localPosition;
	}

	public void MoveToShotPosition(float x, float y) {
		// A point below the ground is a low dive: the keeper stays on the ground.
		target = startPosition + new Vector3(x * goalSize.x, Mathf.Max(0f, y) * goalSize.y, 0f);
		moved = true;
	}

	public void Reset() {
		transform.localPosition = target = startPosition;
		moved = false;
	}

	public string StateToString() {
		return Ball.PositionToString(transform.localPosition);
	}

	public void StringToState(string s) {
		target = Ball.StringToPosition(s);
	}

	void Update() {
		transform.localPosition = Vector3.Lerp(transform.localPosition, target, Mathf.Clamp01(diveRate * Time.deltaTime));
	}
}
