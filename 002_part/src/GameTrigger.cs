using UnityEngine;

/// <summary>
/// A place the ball can reach: the goal, a post or the bar, the keeper, or out. When the ball
/// enters or hits it, it tells the controller which.
/// </summary>
public class GameTrigger : MonoBehaviour {
	/// <summary>
	/// Miss is 0: the challenge controllers treat (int)type == 0 like a keeper hit and reset the
	/// ball, so a shot that goes out ends the same way.
	/// </summary>
	public enum Type { Miss, Goal, Gate, Keeper }

	public Type type;
	public GameControllerBase control;

	void OnTriggerEnter(Collider other) {
		Hit(other);
	}

	void OnCollisionEnter(Collision collision) {
		Hit(collision.collider);
	}

	void Hit(Collider other) {
		if (other.GetComponent<Ball>() != null) {
			control.BallHit(type);
		}
	}
}
