/*
 * CreateAudioSource adds a stopped, non-looping AudioSource with linear rolloff to the given
 * object and returns it for the caller to play.
 */
using UnityEngine;

public static class GameConstants
{
	public static void Reset()
	{
	}
	public static AudioSource CreateAudioSource(AudioClip clip, GameObject gameObject)
	{
		AudioSource audioSource = gameObject.AddComponent<AudioSource>();
		audioSource.clip = clip;
		audioSource.playOnAwake = false;
		audioSource.loop = false;
		audioSource.rolloffMode = AudioRolloffMode.Linear;
		audioSource.Stop();
		return audioSource;
	}
}
