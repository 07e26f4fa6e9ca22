using UnityEngine;

/// <summary>
/// The match sounds, played at the sound volume of the options.
/// </summary>
public class AudioControl : MonoBehaviour {
	public AudioSource whistle, kick, crowdGoal, crowdMiss, gateHit, save;

	public void PlayWhistle() {
		Play(whistle);
	}

	public void PlayKick() {
		Play(kick);
	}

	public void PlayCrowdGoal() {
		Play(crowdGoal);
	}

	public void PlayCrowdMiss() {
		Play(crowdMiss);
	}

	public void PlayGateHit() {
		Play(gateHit);
	}

	public void PlaySave() {
		Play(save);
	}

	void Play(AudioSource source) {
		source.volume = Options.soundVolume;
		source.Play();
	}
}
