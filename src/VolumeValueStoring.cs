/*
 * On Awake, applies the saved MusicVolume and SoundVolume, default 1, to the AudioController Music
 * and Sound categories.
 */
using UnityEngine;

public class VolumeValueStoring : MonoBehaviour 
{

	void Awake()
    {
        AudioController.SetCategoryVolume("Music", PlayerPrefs.GetFloat("MusicVolume", 1));
        AudioController.SetCategoryVolume("Sound", PlayerPrefs.GetFloat("SoundVolume", 1));
    }

    void Start () 
    {
    }
}
