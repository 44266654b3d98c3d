/*
 * Runs Program.Main and Player.Play directly and checks Program's static fields, Player.scene and
 * the .pref files PlayerPrefs writes to the working directory; that state and Player's frame count
 * carry over from test to test.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;
using static AppConfig;
using static Program;
using static UnityEngine.Player;

public class JobTests
{
	[Fact]
	public void StartShowsWhatWasSavedAndButtonsSwitchBothWays()
	{
		PlayerPrefs.SetInt("music_on", 0);
		PlayerPrefs.SetInt("sound_on", 1);
		Main([]);
		Assert.Equal((true, false), (musicButton.swapped, soundButton.swapped));
		Main(["music", "sound"]);
		// Each GetInt default is the opposite of the expected value, so the check fails if the key
		// was never written.
		Assert.Equal((0.5f, 0f, 1, 0), (music.volume, AudioListener.volume, PlayerPrefs.GetInt("music_on", 0), PlayerPrefs.GetInt("sound_on", 1)));
		Main(["music", "sound"]);
		Assert.Equal((0f, 1f, 0, 1), (music.volume, AudioListener.volume, PlayerPrefs.GetInt("music_on", 1), PlayerPrefs.GetInt("sound_on", 0)));
	}

	[Fact]
	public void NoticeOpensOnlyASetLinkAndClosesSavingTheDateOnlyWhenTicked()
	{
		File.Delete("NOTICE.pref");
		StringWriter output = new();
		Console.SetOut(output);
		Main([]);
		notice.openNoticeURL();
		// An empty link must print nothing, so the captured output holds only the first URL.
		notice.openURL = "";
		notice.openNoticeURL();
		Assert.Equal("https://example.com/notice", output.ToString().Trim());
		// Ticking and then unticking leaves no-show off, so closing below must save nothing.
		notice.checkNoShow();
		notice.checkNoShow();
		notice.closePopup();
		Play(0.2f);
		Assert.False(ui.popupBackground.activeSelf);
		Play(0.3f);
		Assert.Equal((false, 0f, "20150101"), (scene.Contains(notice.gameObject), notice.transform.localScale.x, notice.getNoticeNoShow()));
		Main(["noshow", "close"]);
		Assert.Equal(DateTime.Now.ToString("yyyyMMdd"), notice.getNoticeNoShow());
	}

	[Fact]
	public void CloudMovesAndWrapsBothWaysAndRotatorTurns()
	{
		Main([]);
		(cloud.moveDir.x, cloud.transform.localPosition) = (5f, Vector3.zero);
		Play(0.1f);
		Assert.Equal(1f, cloud.transform.localPosition.x, 3);
		cloud.moveDir.x = 40f;
		Play(0.1f);
		Assert.Equal(-3f, cloud.transform.localPosition.x);
		cloud.moveDir.x = -40f;
		Play(0.1f);
		Assert.Equal(3f, cloud.transform.localPosition.x);
		// The rotator's Update has run four times, one frame in Main and three here, hence 0.4 s
		// times speed.
		Assert.Equal(0.4f * rotator.speed, rotator.transform.eulerAngles.y, 3);
	}

	[Fact]
	public void AudioClipKeepsClipAndTagAndRaisesLowPriority()
	{
		AudioClip clip = new();
		ManagedAudioClip managed = new(clip, "ui", 0);
		// A priority of 0 is expected to become 1, while 3 stays.
		Assert.Equal((clip, "ui", 1f, 3f), (managed.audioClip, managed.audioTag, managed.priority, new ManagedAudioClip(clip, "ui", 3).priority));
	}

	[Fact]
	public void CharacterTablesHold28AndFirstIsFree()
	{
		Assert.Equal((28, 28, 28, 0), (charaterNames.Length, charaterUnlockCoins.Length, charaterCoinPlus.Length, charaterUnlockCoins[0]));
	}
}
