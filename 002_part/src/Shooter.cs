using UnityEngine;

/// <summary>
/// The penalty taker. PlayKick plays the run-up and kick; the foot meets the ball about 1.113 s in,
/// when the controller fires the ball. The state is the clip playing, so the shooter on the other
/// device plays the same one.
/// </summary>
public class Shooter : MonoBehaviour {
	public string idleClip = "shooter_idle", kickClip = "shooter_kick", kickLeftClip = "shooter_kick_left";

	string clip;

	public void PlayKick(bool isSwingingTowardsTheLeft) {
		Play(isSwingingTowardsTheLeft ? kickLeftClip : kickClip);
	}

	public void Reset() {
		Play(idleClip);
	}

	public string StateToString() {
		return clip;
	}

	public void StringToState(string s) {
		if (s != clip) {
			Play(s);
		}
	}

	void Play(string name) {
		clip = name;
		animation.Play(name);
	}
}
