/*
 * Plays one random background track and scales every track by the music volume option, following
 * later option changes until destroyed.
 */
using UnityEngine;

public class MMAudio : MonoBehaviour {
	public AudioSource[] bgms;

	private float[] initialVolumes;
	
	/// <summary>
	/// Keeps each track's starting volume so a new setting scales from it instead of compounding.
	/// </summary>
	private void Awake() {
		initialVolumes = new float[bgms.Length];
		for (int i = 0; i < bgms.Length; i++) {
			initialVolumes[i] = bgms[i].volume;
		}
	}
		
	private void Start() {
		ChangeVolume(Options.musicVolume);
		Options.MusicVolumeChangedEvent += ChangeVolume;
		// The integer Range excludes 3, so it picks track 0, 1 or 2 and needs at least three
		// tracks.
		bgms[Random.Range(0, 3)].Play();
	}
	
	private void OnDestroy() {
		Options.MusicVolumeChangedEvent -= ChangeVolume;
	}
	
	private void ChangeVolume(float newVolume) {
		for (int i = 0; i < bgms.Length; i++) {
			bgms[i].volume = initialVolumes[i] * newVolume;
		}		
	}
}
