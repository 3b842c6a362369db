/*
 * Volume settings panel built on ZombieMuteSetting. Awake loads the saved music and sound volumes
 * into the sliders, defaulting to 1. Shortly after Start, a coroutine applies the saved mute flags
 * and starts Future World as music. Slider changes store the new volume and apply it to the
 * matching AudioController category.
 */
using System.Collections;
using UnityEngine;

public class SoundAndMusicVolumeChange : ZombieMuteSetting
{

    public UISlider MusicSlider;
    public UISlider SoundSlider;

    void Awake()
    {
        MusicSlider.value = PlayerPrefs.GetFloat("MusicVolume", 1);
        SoundSlider.value = PlayerPrefs.GetFloat("SoundVolume", 1);
    }

    void Start()
    {
        StartCoroutine(WaitForMute());
    }
    IEnumerator WaitForMute() {
        yield return new WaitForSeconds(0.01f);
        // A stored 0 passes false, and any other value, or a missing key (default 1), passes true;
        // the sound flag below follows the same rule.
        if (PlayerPrefs.GetInt("MuteMusic", 1) == 0)
        {
            MuteMusic(false);
        }
        else {
            MuteMusic(true);
        }
        if (PlayerPrefs.GetInt("MuteSound", 1) == 0)
        {
            MuteSound(false);
        }
        else
        {
            MuteSound(true);
        }
        AudioController.PlayMusic("Future World");
    }
    public void MusicChange()
    {
        // The volume is saved and then read back from PlayerPrefs, so the Music category gets
        // exactly the slider value.
        MuteMusic(true);
        PlayerPrefs.SetFloat("MusicVolume", MusicSlider.value);
        PlayerPrefs.Save();
        AudioController.SetCategoryVolume("Music", PlayerPrefs.GetFloat("MusicVolume", 1));
    }
    public void SoundChange()
    {
        // Same order as MusicChange, for the SoundVolume key and the Sound category.
        MuteSound(true);
        PlayerPrefs.SetFloat("SoundVolume", SoundSlider.value);
        PlayerPrefs.Save();
        AudioController.SetCategoryVolume("Sound", PlayerPrefs.GetFloat("SoundVolume", 1));
    }

    /// <summary>
    /// These overrides only forward to the ZombieMuteSetting versions.
    /// </summary>
    public override void ButtonMuteMusic()
    {
        base.ButtonMuteMusic();
    }

    public override void ButtonMuteSound()
    {
        base.ButtonMuteSound();
    }

    public override void MuteMusic(bool _active)
    {
        base.MuteMusic(_active);
    }

    public override void MuteSound(bool _active)
    {
        base.MuteSound(_active);
    }
}
