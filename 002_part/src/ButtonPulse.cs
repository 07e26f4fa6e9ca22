using UnityEngine;

/// <summary>
/// Makes a button beat gently to draw the eye. PulseStart is invoked by name once the button has
/// arrived, so the scale it had then is the one the beat swings around and PulseStop restores.
/// </summary>
public class ButtonPulse : MonoBehaviour {
	public float amount = 0.06f;
	public float speed = 6f;

	private Vector3 baseScale;
	private bool pulsing;

	private void PulseStart() {
		if (!pulsing)
			baseScale = transform.localScale;
		pulsing = true;
	}

	public void PulseStop() {
		if (pulsing)
			transform.localScale = baseScale;
		pulsing = false;
	}

	void Update () {
		if (pulsing)
			transform.localScale = baseScale * (1f + amount * Mathf.Sin(Time.time * speed));
	}
}
