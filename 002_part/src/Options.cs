/*
 * Keeps audio and vibration settings, saved in PlayerPrefs and loaded by Init without raising
 * events. The volume setters clamp to 0..1, save, and notify listeners. The lowered flag is kept
 * only in memory; while it is on, both volumes are scaled to 1%, and setting it notifies both
 * listeners with the new values.
 */
using UnityEngine;

public class Options {
    private const float loweredVolumeMultiplier = 0.01f;
    public delegate void MusicVolumeChanged(float val);

    private static float pMusicVolume = 0.5f;

    public static float musicVolume
    {
        // Example: a stored 0.5 reads as 0.005 while loweredVolume is true.
        get { return loweredVolume ? pMusicVolume * loweredVolumeMultiplier : pMusicVolume; }
        set
        {
            pMusicVolume = Mathf.Clamp01(value);
            PlayerPrefs.SetFloat("MusicVolume", pMusicVolume);
            PlayerPrefs.Save();
            if (MusicVolumeChangedEvent != null)
                MusicVolumeChangedEvent(loweredVolume ? pMusicVolume * loweredVolumeMultiplier : pMusicVolume);
        }
    }

    private static float pSoundVolume = 0.5f;

    public static float soundVolume
    {
        // The getter returns 70% of the stored value; for example, 0.5 reads as 0.35.
        get { return pSoundVolume * 0.7f; }
        set
        {
            pSoundVolume = Mathf.Clamp01(value);
            PlayerPrefs.SetFloat("SoundVolume", pSoundVolume);
            PlayerPrefs.Save();
            if (SoundVolumeChangedEvent != null)
                SoundVolumeChangedEvent(loweredVolume ? pSoundVolume * loweredVolumeMultiplier : pSoundVolume);
        }
    }

    public static bool pLoweredVolume = false;

    /// <summary>
    /// Setting the flag does not save it, and both listeners are told the resulting volume even if
    /// the flag did not change.
    /// </summary>
    public static bool loweredVolume
    {
        get { return pLoweredVolume; }
        set
        {
            pLoweredVolume = value;
            // For mainpage music connector :)
            if (MusicVolumeChangedEvent != null)
                MusicVolumeChangedEvent(loweredVolume ? pMusicVolume * loweredVolumeMultiplier : pMusicVolume);
            if (SoundVolumeChangedEvent != null)
                SoundVolumeChangedEvent(loweredVolume ? pSoundVolume * loweredVolumeMultiplier : pSoundVolume);
        }
    }

    private static bool pVibrationsEnabled = false;

    public static bool vibrationsEnabled
    {
        get { return pVibrationsEnabled; }
        set
        {
            pVibrationsEnabled = value;
            // Stored as an integer bit, and Init treats only 1 as true.
            PlayerPrefs.SetInt("VibrationsEnabled", BoolExtensions.ToBit(pVibrationsEnabled));
            PlayerPrefs.Save();
        }
    }

    private static bool pWantsAudioConnection = true;

    public static bool wantsAudioConnection
    {
        get { return pWantsAudioConnection; }
        set
        {
            pWantsAudioConnection = value;
            PlayerPrefs.SetInt("WantsAudio", BoolExtensions.ToBit(pWantsAudioConnection));
            PlayerPrefs.Save();
        }
    }

    public delegate void SoundVolumeChanged(float val);

    public static event SoundVolumeChanged SoundVolumeChangedEvent;
    public static event MusicVolumeChanged MusicVolumeChangedEvent;

    /// <summary>
    /// Reads stored values straight into the fields, so nothing is clamped and no event fires;
    /// vibrations default to off and the audio connection to on.
    /// </summary>
    public static void Init()
    {
        pSoundVolume = PlayerPrefs.GetFloat("SoundVolume", 0.5f);
        pMusicVolume = PlayerPrefs.GetFloat("MusicVolume", 0.5f);
        pVibrationsEnabled = PlayerPrefs.GetInt("VibrationsEnabled", 0) == 1 ? true : false;
        pWantsAudioConnection = PlayerPrefs.GetInt("WantsAudio", 1) == 1 ? true : false;
    }
}
