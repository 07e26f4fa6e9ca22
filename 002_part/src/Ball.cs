using System.Globalization;
using UnityEngine;

/// <summary>
/// The match ball. The scene must name it "Ball" (the opponent's ball in a multiplayer challenge
/// "BallOpponent"): the shields and cans tell the balls apart by name.
///
/// There is no physics engine. In physics mode a fired ball flies straight along the shot and
/// slows evenly to rest over restTime, then tells the penalty controller. What it reaches on the
/// way (goal, post, keeper, out) reports itself through its GameTrigger. In kinematic mode the
/// ball follows the positions the other device sends.
/// </summary>
public class Ball : MonoBehaviour {
	/// <summary>
	/// Told when the ball comes to rest, if it is a penalty controller: only those listen.
	/// </summary>
	public GameControllerBase control;

	/// <summary>
	/// World units per second for one unit of shot speed (a shot is about 275 to 308).
	/// </summary>
	public float speedScale = 0.1f;
	public float restTime = 3f;
	/// <summary>
	/// How quickly a kinematic ball closes on the last received position.
	/// </summary>
	public float followRate = 15f;

	public bool isFired;

	Vector3 startPosition, nextPos, velocity;
	float flightTime;
	bool kinematic;

	void Awake() {
		startPosition = nextPos = transform.localPosition;
	}

	public void Fire(ShotInfo shotInfo) {
		velocity = shotInfo.velocity * speedScale;
		flightTime = 0f;
		isFired = true;
	}

	public void Reset() {
		transform.localPosition = nextPos = startPosition;
		velocity = Vector3.zero;
		isFired = false;
	}

	public void Hide() {
		renderer.enabled = false;
	}

	public void Show() {
		renderer.enabled = true;
	}

	public void SwitchToPhysicsMode() {
		kinematic = false;
	}

	public void SwitchToKinematicMode() {
		kinematic = true;
		nextPos = transform.localPosition;
	}

	/// <summary>
	/// "x,y,z" with invariant decimals, so the state strings' ':' separators stay unique.
	/// </summary>
	public string StateToString() {
		return PositionToString(transform.localPosition);
	}

	public void SetNextPos(string s) {
		nextPos = StringToPosition(s);
	}

	/// <summary>The state form of a position, which the keeper's state uses too.</summary>
	public static string PositionToString(Vector3 p) {
		return string.Format(CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3}", p.x, p.y, p.z);
	}

	public static Vector3 StringToPosition(string s) {
		string[] v = s.Split(',');
		return new Vector3(float.Parse(v[0], CultureInfo.InvariantCulture),
		                   float.Parse(v[1], CultureInfo.InvariantCulture),
		                   float.Parse(v[2], CultureInfo.InvariantCulture));
	}

	void Update() {
		if (kinematic) {
			transform.localPosition = Vector3.Lerp(transform.localPosition, nextPos, Mathf.Clamp01(followRate * Time.deltaTime));
		} else if (isFired && flightTime < restTime) {
			flightTime += Time.deltaTime;
			transform.localPosition += velocity * (1f - flightTime / restTime) * Time.deltaTime;
			if (flightTime >= restTime && control is GameControllerPenalty) {
				((GameControllerPenalty)control).BallStopped();
			}
		}
	}
}
