/*
 * Pairs an audio clip with a tag, a compression flag that starts true, and a priority; the
 * parameterless constructor leaves priority at 0.
 */
using UnityEngine;

public class ManagedAudioClip : Component
{
	public AudioClip audioClip;

	public string audioTag;

	public bool compressed = true;

	public float priority;

	public ManagedAudioClip()
	{
	}

	public ManagedAudioClip(AudioClip c, string t, int p)
	{
		this.audioClip = c;
		this.audioTag = t;
		// Priority below 1 becomes 1: p = 0 or -3 gives 1f.
		this.priority = (p > 0) ? p : 1f;
	}
}
