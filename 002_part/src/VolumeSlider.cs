/*
 * Maps a local x between startX and endX to a volume from 0 to 1. It moves this transform as the
 * knob, stretches bar from startX to the knob, and writes the value to Options.musicVolume or
 * Options.soundVolume according to isMusic.
 */
using UnityEngine;

public class VolumeSlider : MonoBehaviour {
	public float startX;
	public float endX;
	public bool isMusic;
	float length;
	float currentVolume;
	public GameObject bar;
	Transform indicator;
	Vector3 scale;
	Vector3 pos;
	Camera mainCam;
	
	public void Awake() {
		indicator = transform;
		length = endX - startX;
		// The stored sound setting, not Options.soundVolume, which plays it at 0.7 of that.
		currentVolume = isMusic ? Options.musicVolume : PlayerPrefs.GetFloat("SoundVolume", 0.5f);
		scale = bar.transform.localScale;
		pos = bar.transform.localPosition;
		mainCam = Camera.main;
		
		SetIndicatorForCurrentVolume();
	}
	
	public void ChangeVolume(bool up) {
		// Each step is 0.05, clamped to the range 0 to 1.
		currentVolume += up ? 0.05f : -0.05f;
		currentVolume = Mathf.Clamp01(currentVolume);
		SetIndicatorForCurrentVolume();
		if (isMusic) {
			Options.musicVolume = currentVolume;
		} else {
			Options.soundVolume = currentVolume;
		}
	}
	void ChangeVolume(float vol) {
		
		currentVolume = vol;
		SetIndicatorForCurrentVolume();
		if (isMusic) {
			Options.musicVolume = currentVolume;
		} else {
			Options.soundVolume = currentVolume;
		}
	}
	void SetIndicatorForCurrentVolume() {
		indicator.SetLocalPositionX(currentVolume*length + startX);
		// Bar grows rightward from startX. With startX -100 and endX 200, volume 0.5 gives a bar
		// 150 wide centred at -25, with the knob at 50.
		scale.x = currentVolume * length;
		pos.x = currentVolume * length / 2 + startX;
		bar.transform.localScale = scale;
		bar.transform.localPosition = pos;
	}
	
	void OnTouchDrag() {
		Vector3 temp = mainCam.ScreenToWorldPoint(Input.mousePosition);
		// Fixed world bounds apply except on 3:2 and 4:3 screens; here x = -380 gives 0.5.
		float vol = Mathf.Clamp01((temp.x + 550) / 340);
		if (Device.ScreenAspect == ScreenRatio.Ratio32 || Device.ScreenAspect == ScreenRatio.Ratio43) {
			vol = Mathf.Clamp01((temp.x - startX + 340) / length);
		}
		ChangeVolume(vol);
	}
	
	void OnMouseDrag() {
		OnTouchDrag();
	}
}
