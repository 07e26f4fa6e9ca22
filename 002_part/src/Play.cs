using UnityEngine;

/// <summary>
/// Menu music and the sound heard on entering the menu. Music is true once the music has been
/// started or scheduled for this visit, so MMControl.MenuLoaded starts it only once.
/// </summary>
public class Play : MonoBehaviour {
	public AudioSource music;
	public AudioSource sound;
	public bool Music;

	/// <summary>
	/// Runs before Global.Init has loaded the options, so volumes are read when playing.
	/// </summary>
	public void Init() {
		Options.MusicVolumeChangedEvent += ChangeVolume;
	}

	void OnDestroy() {
		Options.MusicVolumeChangedEvent -= ChangeVolume;
	}

	void ChangeVolume(float newVolume) {
		music.volume = newVolume;
	}

	public void PlaySound() {
		sound.volume = Options.soundVolume;
		sound.Play();
	}

	public void PlayMusic() {
		music.volume = Options.musicVolume;
		music.Play();
	}
}
