using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class OptionsTests
{
	[Fact]
	public void VolumeButtonScalesTheMenuMusic()
	{
		Engine.Reset();
		Engine.Scenes["Options"] = () =>
		{
			MMAudio audio = new GameObject("Audio").AddComponent<MMAudio>();
			audio.bgms = new AudioSource[3];
			VolumeSlider slider = new GameObject("MusicSlider").AddComponent<VolumeSlider>();
			slider.isMusic = true;
			slider.startX = 0;
			slider.endX = 200;
		};
		Engine.LoadScene("Options");
		Options.musicVolume = 0.5f;
		Engine.Frame();
		VolumeSlider music = Object.FindObjectOfType<VolumeSlider>();
		MMAudio menuAudio = Object.FindObjectOfType<MMAudio>();

		music.ChangeVolume(true);

		Assert.Equal(0.55f, Options.musicVolume, 3);
		Assert.All(menuAudio.bgms, track => Assert.Equal(0.55f, track.volume, 3));
		Assert.Equal(110f, music.transform.localPosition.x, 3);
		Assert.Empty(Engine.Errors);
	}
}
