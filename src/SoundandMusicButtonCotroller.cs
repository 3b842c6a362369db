/*
 * Toggles music and sound on and off with two pairs of sprite buttons. A category counts as off
 * when its AudioController volume is 0. Start shows the off sprites for such categories. Each
 * press plays a click, then either restores the saved volume and shows the on sprites, or sets the
 * volume to 0 and shows the off sprites.
 */
using UnityEngine;

public class SoundandMusicButtonCotroller : MonoBehaviour {

    public UISprite MusicBtn;
    public UISprite SoundBtn;
    public UISprite BgMusicBtn;
    public UISprite BgSoundBtn;

    /// <summary>
    /// Only off sprites are set here; while a volume is nonzero, the sprites keep whatever the
    /// scene assigned.
    /// </summary>
    void Start()
    {
        if (AudioController.GetCategoryVolume("Music") == 0f)
        {
            MusicBtn.spriteName = "Play_music1";
            BgMusicBtn.spriteName = "Play_buttonOff";
        }

        if (AudioController.GetCategoryVolume("Sound") == 0f)
        {
            SoundBtn.spriteName = "Play_volumes1";
            BgSoundBtn.spriteName = "Play_buttonOff";
        }	
	}

	void Update ()
    {	
	}

    public void MusicButton()
    {
        AudioController.Play("Button Click");
		// Turns music on only if the volume is 0 and both sprites already show off; any mismatch,
		// such as volume 0 with on sprites, goes to the else branch and forces off.
		if (AudioController.GetCategoryVolume("Music") == 0f && MusicBtn.spriteName == "Play_music1" && BgMusicBtn.spriteName == "Play_buttonOff")   
		{
			MusicBtn.spriteName = "Play_music";
            BgMusicBtn.spriteName = "Play_buttonOn"; 
            // Restores the value saved under MusicVolume, or 1 if none; a saved 0 leaves the
            // category silent while the sprites show on.
            AudioController.SetCategoryVolume("Music", PlayerPrefs.GetFloat("MusicVolume", 1));
		}   
		else
		{
			MusicBtn.spriteName = "Play_music1";
            BgMusicBtn.spriteName = "Play_buttonOff"; 
            AudioController.SetCategoryVolume("Music", 0f);
		}
    }

    public void SoundButton()
    {     
        AudioController.Play("Button Click");
        // Same three-way check as MusicButton, using the Sound category and the sound sprites.
        if (AudioController.GetCategoryVolume("Sound") == 0f && SoundBtn.spriteName == "Play_volumes1" && BgSoundBtn.spriteName == "Play_buttonOff")  
		{
			SoundBtn.spriteName = "Play_volumes";
            BgSoundBtn.spriteName = "Play_buttonOn"; 
            AudioController.SetCategoryVolume("Sound", PlayerPrefs.GetFloat("SoundVolume", 1));
		}
		else
		{
			SoundBtn.spriteName = "Play_volumes1";
            BgSoundBtn.spriteName = "Play_buttonOff"; 
            AudioController.SetCategoryVolume("Sound", 0f);
		}
    }
}
