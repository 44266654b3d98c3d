/*
 * Keeps music and sound on/off flags in PlayerPrefs as 0 or 1 ints and toggles them from two
 * buttons. Start reads the saved flags and swaps the sprite of each button whose flag is off.
 * SwitchMusic sets the AudioSource on the object named BackgroundMusic to 0.5 or 0, and
 * SwitchSound sets the global listener volume.
 */
using Ricimi;
using UnityEngine;

public class MusicSoundOnOff : MonoBehaviour
{
	private void Start()
	{
		this.musicVolume = PlayerPrefs.GetInt("music_on", 1);
		this.soundVolume = PlayerPrefs.GetInt("sound_on", 1);
		// Start only updates the button sprites; volumes change only when a Switch method runs.
		if (this.musicVolume == 0.0)
		{
			this.MusicButton.GetComponent<SpriteSwapper>().SwapSprite();
		}
		if (this.soundVolume == 0.0)
		{
			this.SoundButton.GetComponent<SpriteSwapper>().SwapSprite();
		}
	}

	public void SwitchMusic()
	{
		AudioSource backgroundMusic = GameObject.Find("BackgroundMusic").GetComponent<AudioSource>();
		if (this.musicVolume == 0.0)
		{
			this.musicVolume = 1f;
		}
		else
		{
			this.musicVolume = 0f;
		}
		// The float is only ever 0 or 1 here, so the cast stores exactly 0 or 1.
		PlayerPrefs.SetInt("music_on", (int)this.musicVolume);
		if (this.musicVolume == 1.0)
		{
			backgroundMusic.volume = 0.5f;
		}
		else
		{
			backgroundMusic.volume = 0f;
		}
	}

	public void SwitchSound()
	{
		if (this.soundVolume == 0.0)
		{
			this.soundVolume = 1f;
		}
		else
		{
			this.soundVolume = 0f;
		}
		// AudioListener.volume scales all audio, so turning sound off also silences the background
		// music.
		AudioListener.volume = this.soundVolume;
		PlayerPrefs.SetInt("sound_on", (int)this.soundVolume);
	}

	public GameObject MusicButton;

	private float musicVolume = 1f;

	private float soundVolume = 1f;

	public GameObject SoundButton;
}
