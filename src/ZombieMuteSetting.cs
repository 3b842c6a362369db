using UnityEngine;

/// <summary>
/// Mutes and unmutes the Music and Sound categories (true = audible) and saves the state in prefs MuteMusic / MuteSound (0 = muted).
/// </summary>
public class ZombieMuteSetting : MonoBehaviour
{
    public virtual void ButtonMuteMusic()
    {
        MuteMusic(AudioController.GetCategoryVolume("Music") == 0f);
    }

    public virtual void ButtonMuteSound()
    {
        MuteSound(AudioController.GetCategoryVolume("Sound") == 0f);
    }

    public virtual void MuteMusic(bool _active)
    {
        PlayerPrefs.SetInt("MuteMusic", _active ? 1 : 0);
        AudioController.SetCategoryVolume("Music", _active ? PlayerPrefs.GetFloat("MusicVolume", 1) : 0f);
    }

    public virtual void MuteSound(bool _active)
    {
        PlayerPrefs.SetInt("MuteSound", _active ? 1 : 0);
        AudioController.SetCategoryVolume("Sound", _active ? PlayerPrefs.GetFloat("SoundVolume", 1) : 0f);
    }
}
