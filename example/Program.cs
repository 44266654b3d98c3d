// The host's part: builds the scene, clicks the buttons named in args, plays frames.
using System;
using CodeStage.AntiCheat.Examples;
using Ricimi;
using UnityEngine;

public static class Program
{
	/// <summary>
	/// Public and static so the tests can read each component after Main returns; every call to
	/// Main replaces them with new objects.
	/// </summary>
	public static AudioSource music;

	public static SpriteSwapper musicButton, soundButton;

	public static UIControlManager ui;

	public static NoticeManager notice;

	public static MoveCloud cloud;

	public static ActRotatorExample rotator;

	/// <summary>
	/// The GameObject constructor registers the object in Player.scene, and AddComponent runs Awake
	/// at once, so Awake sees none of the fields Main sets afterwards.
	/// </summary>
	private static T Add<T>(string name) where T : Component, new() => new GameObject(name).AddComponent<T>();

	public static void Main(string[] args)
	{
		// Repeated calls start from an empty scene, but Player's timers and frame counter carry
		// over.
		Player.scene.Clear();
		music = Add<AudioSource>("BackgroundMusic");
		MusicSoundOnOff options = Add<MusicSoundOnOff>("Options");
		musicButton = Add<SpriteSwapper>("MusicButton");
		soundButton = Add<SpriteSwapper>("SoundButton");
		(options.MusicButton, options.SoundButton) = (musicButton.gameObject, soundButton.gameObject);
		ui = Add<UIControlManager>("UIControlManager");
		ui.popupBackground = new GameObject("PopupBackground");
		notice = Add<NoticeManager>("Notice");
		notice.openURL = "https://example.com/notice";
		cloud = Add<MoveCloud>("Cloud");
		(cloud.moveDir, cloud.moveSpeed, cloud.moveSpan, cloud.random) = (new Vector3(1f, 0f, 0f), 2f, 3f, 0.5f);
		rotator = Add<ActRotatorExample>("Rotator");
		// One 0.1 s frame, so every behaviour's Start and first Update run before any word is
		// handled.
		Player.Play(Time.deltaTime);
		foreach (string word in args)
		{
			switch (word)
			{
				case "music":
					musicButton.SwapSprite();
					options.SwitchMusic();
					break;
				case "sound":
					soundButton.SwapSprite();
					options.SwitchSound();
					break;
				case "url":
					notice.openNoticeURL();
					break;
				case "noshow":
					notice.checkNoShow();
					break;
				case "close":
					notice.closePopup();
					break;
				default:
					Console.WriteLine("unknown: " + word);
					// Skips the one-second play and the status line for unknown words.
					continue;
			}
			// Ten 0.1 s frames, so Updates and timers due within the second run before printing.
			Player.Play(1f);
			Console.WriteLine($"music {music.volume} {musicButton.swapped}, sound {AudioListener.volume} {soundButton.swapped}, notice {GameObject.Find("Notice") != null} {notice.transform.localScale.x}, background {ui.popupBackground.activeSelf}, noshow {notice.getNoticeNoShow()}, cloud {cloud.transform.localPosition.x:0.00}, rotator {rotator.transform.eulerAngles.y:0.0}");
		}
	}
}
