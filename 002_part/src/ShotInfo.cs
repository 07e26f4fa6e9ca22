using UnityEngine;

/// <summary>
/// A shot: the ball's starting velocity, built by the controllers from a swipe.
/// </summary>
public class ShotInfo {
	public Vector3 velocity;

	public ShotInfo(Vector3 velocity) {
		this.velocity = velocity;
	}
}
